#!/bin/sh
# Builds the site and serves it at http://127.0.0.1:8080/ until stopped.
set -e
cd "$(dirname "$0")"
dpkg -s mono-fastcgi-server4 mono-mcs nginx curl >/dev/null 2>&1 || { apt-get update; apt-get install -y mono-fastcgi-server4 mono-mcs nginx curl; }
mkdir -p src/bin
mcs -target:library -out:src/bin/Microsoft.ApplicationBlocks.Data.dll stubs/Microsoft.ApplicationBlocks.Data.cs
fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:9000 & fastcgi=$!
nginx -p "$PWD" -c nginx.conf & web=$!
trap 'kill $fastcgi $web; wait' EXIT
trap exit INT TERM
wait
