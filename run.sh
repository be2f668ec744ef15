#!/bin/bash
# Serves the site on http://127.0.0.1:8080 until stopped
cd "$(dirname "$0")"
fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:9000 &
m=$!
nginx -p "$PWD/" -c nginx.conf &
n=$!
trap 'kill $m $n' EXIT
trap exit INT TERM
wait
