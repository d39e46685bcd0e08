#!/usr/bin/env bash
# Builds the site, the stand-ins and the tests, then runs the tests under Mono.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build tests/MainBossRemote.Tests.csproj -nologo -v q
mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" \
	tests/bin/Debug/net48/MainBossRemote.Tests.dll "$@"
