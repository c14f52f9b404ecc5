#!/bin/bash
# Builds the site and serves it at http://127.0.0.1:8080/ until stopped.
set -e
cd "$(dirname "$0")"
dotnet build src
fastcgi-mono-server4 /applications=/:src /socket=tcp:127.0.0.1:9000 &
server=$!
nginx -p "$PWD" -c nginx.conf &
web=$!
trap 'kill $server $web 2>/dev/null' EXIT
trap exit INT TERM
wait -n
