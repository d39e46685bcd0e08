#!/usr/bin/env bash
# Starts the site on 127.0.0.1: builds it, lays it out as a precompiled ASP.NET site, and starts the
# SQL Server stand-in (stubs/SqlServer) on the database file, fastcgi-mono-server4 and nginx.
# Usage: bash start.sh [database file]   (default $SITE_DIR/MainBoss.db; a new file gets the shipped schema)
# The ports come from Web.config; HTTP_PORT, FASTCGI_PORT and TDS_PORT override them. The site is laid
# out under SITE_DIR (default /tmp/mainbossremote). Runs until Enter, Ctrl-C or the end of its input.
set -euo pipefail
out=$(realpath -m "${SITE_DIR:-/tmp/mainbossremote}")
db=$(realpath -m "${1:-$out/MainBoss.db}")
cd "$(dirname "$0")"
setting() { sed -n "s/.*key=\"$1\" value=\"\([^\"]*\)\".*/\1/p" Web.config; }
database_server=$(setting DatabaseServer)
HTTP_PORT=${HTTP_PORT:-$(setting HttpPort)}
FASTCGI_PORT=${FASTCGI_PORT:-$(setting FastCgiPort)}
TDS_PORT=${TDS_PORT:-${database_server##*,}}
schema=src/Dalsavik/MainBossRemote/Models/MainBoss.sql

mkdir -p "$out/scripts" "$out/run"
for project in MainBossRemote.csproj stubs/SignIn/SignIn.csproj stubs/SqlServer/SqlServer.csproj; do
	dotnet build "$project" -nologo -v q >"$out/run/build.log" 2>&1 || { cat "$out/run/build.log" >&2; exit 1; }
done

# The two scripts that Site.Master names, from the npm registry (the nearest versions it serves).
if [ ! -s "$out/scripts/jquery.tablesorter.min.js" ]; then
	(cd "$out/scripts" && npm pack --silent jquery@1.9.1 tablesorter@2.18.4 >/dev/null &&
		tar xzOf jquery-1.9.1.tgz package/jquery.min.js >jquery-1.4.1.min.js &&
		tar xzOf tablesorter-2.18.4.tgz package/js/jquery.tablesorter.min.js >jquery.tablesorter.min.js)
fi

# The precompiled site: Web.config, PrecompiledApp.config, bin/, one bin/<class>.compiled per page,
# master, control and the application class, and an empty marker file at each virtual path.
site=$out/root
rm -rf "$site" && mkdir -p "$site/bin" "$site/Scripts"
sed "s/key=\"DatabaseServer\" value=\"[^\"]*\"/key=\"DatabaseServer\" value=\"127.0.0.1,$TDS_PORT\"/" Web.config >"$site/Web.config"
echo '<precompiledApp version="2" updatable="false"/>' >"$site/PrecompiledApp.config"
cp -r Content "$site/" && cp "$out"/scripts/*.js "$site/Scripts/"
cp bin/Debug/net48/*.dll stubs/SignIn/bin/Debug/net48/SignInStandIn.dll "$site/bin/"
for class in $(monodis --typedef bin/Debug/net48/MainBossRemote.dll | sed -n 's/^[0-9]*: ASP\.\([a-z0-9_]*\) .*/\1/p'); do
	if [ "$class" = global_asax ]; then
		path=/global.asax result=8
	else
		path=$(awk -v c="class $class " 'index($0, c) { f = 1 } f && sub(/.*AppRelativeVirtualPath = "~/, "") { sub(/".*/, ""); print; exit }' src/ASP/*.cs) result=3
	fi
	mkdir -p "$site$(dirname "$path")" && touch "$site$path"
	cat >"$site/bin/$class.compiled" <<-EOF
	<?xml version="1.0" encoding="utf-8"?>
	<preserve resultType="$result" virtualPath="$path" hash="1" filehash="1" flags="110000" assembly="MainBossRemote" type="ASP.$class">
	    <filedeps>
	        <filedep name="$path" />
	    </filedeps>
	</preserve>
	EOF
done

cat >"$out/run/nginx.conf" <<EOF
user $(id -un);
pid $out/run/nginx.pid;
error_log $out/run/nginx.log;
events {}
http {
	include /etc/nginx/mime.types;
	access_log off;
	client_body_temp_path $out/run/body;
	fastcgi_temp_path $out/run/fastcgi;
	proxy_temp_path $out/run/proxy;
	uwsgi_temp_path $out/run/uwsgi;
	scgi_temp_path $out/run/scgi;
	server {
		listen 127.0.0.1:$HTTP_PORT;
		root $site;
		location /Content/ {}
		location /Scripts/ {}
		location / {
			include /etc/nginx/fastcgi_params;
			fastcgi_param PATH_INFO "";
			fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
			fastcgi_index Default.aspx;
			fastcgi_pass 127.0.0.1:$FASTCGI_PORT;
		}
	}
}
EOF

pids=()
trap 'kill "${pids[@]}" 2>/dev/null; wait' EXIT
trap 'exit 1' INT TERM
wait_port() {
	for _ in $(seq 150); do
		(exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null && return
		kill -0 "${pids[-1]}" 2>/dev/null || break
		sleep 0.2
	done
	echo "$2 did not start; see $out/run" >&2
	exit 1
}
# Mono's SqlClient signs in to the stand-in through NTLM (Debian's gss-ntlmssp) with this file.
export NTLM_USER_FILE=${NTLM_USER_FILE:-$PWD/stubs/ntlm-user}
mono stubs/SqlServer/bin/Debug/net48/SqlServer.exe "$TDS_PORT" "$db" "$schema" >"$out/run/sqlserver.log" 2>&1 &
pids+=($!) && wait_port "$TDS_PORT" "The SQL Server stand-in"
fastcgi-mono-server4 /applications=/:"$site" /socket=tcp:127.0.0.1:"$FASTCGI_PORT" >"$out/run/fastcgi.log" 2>&1 &
pids+=($!) && wait_port "$FASTCGI_PORT" fastcgi-mono-server4
nginx -c "$out/run/nginx.conf" -e "$out/run/nginx.log" -g 'daemon off;' &
pids+=($!) && wait_port "$HTTP_PORT" nginx
echo "MainBoss Remote: http://127.0.0.1:$HTTP_PORT/ (database $db); Enter or Ctrl-C stops it."
read -r _ || true
