#!/usr/bin/env bash
# Serves src/ on http://127.0.0.1:8080/: Mono's FastCGI ASP.NET server behind nginx, until Ctrl-C or a signal.
cd "$(dirname "$0")"
fastcgi-mono-server4 /applications=/:src /socket=tcp:127.0.0.1:9000 &
nginx -p . -c nginx.conf &
trap 'kill $(jobs -p) 2>/dev/null; wait' EXIT
trap exit INT TERM
wait -n
