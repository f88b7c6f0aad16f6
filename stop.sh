#!/usr/bin/env bash
# Stops nginx and fastcgi-mono-server4 started by start.sh, waiting until each has gone, and
# PostgreSQL unless --site is given.
cd "$(dirname "$0")"
for pidfile in run/nginx.pid run/fastcgi.pid; do
    [ -f "$pidfile" ] || continue
    pid=$(cat "$pidfile")
    kill "$pid" 2> /dev/null
    while kill -0 "$pid" 2> /dev/null && [ "$(ps -o stat= -p "$pid")" != Z ]; do sleep 0.2; done
    rm -f "$pidfile"
done
[ "$1" = --site ] || service postgresql stop
exit 0
