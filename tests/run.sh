#!/usr/bin/env bash
# Builds everything with xbuild, starts the SQL Server stand-in on a fresh database made from
# src/monaghese.sql and runs the tests under Xvfb. Installs the Debian packages it needs where
# they are missing.
set -eu
cd "$(dirname "$0")/.."
need=""
command -v xbuild >/dev/null || need="mono-complete mono-xbuild"
command -v xvfb-run >/dev/null || need="$need xvfb xauth"
ldconfig -p | grep -q libsqlite3.so.0 || need="$need libsqlite3-0"
if [ -n "$need" ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need >/dev/null
fi
xbuild /nologo /verbosity:quiet monaghese.sln
db=$(mktemp -d)/monaghese.db
mono stubs/bin/SqlServer.exe "$db" src/monaghese.sql &
server=$!
trap 'kill $server' EXIT
for i in $(seq 50); do
  (echo > /dev/tcp/127.0.0.1/1433) 2>/dev/null && break
  kill -0 $server
  sleep 0.2
done
xvfb-run -a mono tests/bin/Tests.exe
