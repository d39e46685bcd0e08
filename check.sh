#!/usr/bin/env bash
# Builds the site, the stand-ins and the tests, then runs the tests under Mono.
set -euo pipefail
cd "$(dirname "$0")"
# The SQL Server stand-in's clients sign in with this NTLM credential (Debian gss-ntlmssp).
export NTLM_USER_FILE="${NTLM_USER_FILE:-$PWD/stubs/ntlm-user}"
dotnet build tests/MainBossRemote.Tests.csproj -nologo -v q
mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" \
	tests/bin/Debug/net48/MainBossRemote.Tests.dll "$@"
