#!/usr/bin/env bash
# Starts the site: PostgreSQL with the emr database and its schema, the build, fastcgi-mono-server4
# and nginx on 127.0.0.1; prints the page's URL. stop.sh stops what it started.
set -e
cd "$(dirname "$0")"
mkdir -p run
service postgresql start
psql_postgres() { su postgres -c "psql -qtAc \"$1\""; }
[ -n "$(psql_postgres "SELECT 1 FROM pg_roles WHERE rolname = 'emr'")" ] || psql_postgres "CREATE ROLE emr LOGIN PASSWORD 'emr'"
[ -n "$(psql_postgres "SELECT 1 FROM pg_database WHERE datname = 'emr'")" ] || psql_postgres "CREATE DATABASE emr OWNER emr"
PGPASSWORD=emr PGOPTIONS="-c client_min_messages=warning" psql -h localhost -U emr -d emr -q -f src/schema.sql
dotnet build src -nologo -v q
./stop.sh --site
fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:9000 > run/fastcgi.log 2>&1 &
echo $! > run/fastcgi.pid
nginx -p "$PWD/run" -c "$PWD/nginx.conf"
echo "http://127.0.0.1:8080/EMR/PatientDetailsAccessInfo.aspx?PT_NO=1001"
