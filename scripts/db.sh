#!/usr/bin/env bash
# Starts/stops the SQL Server stand-in (stubs/SqlServer) on 127.0.0.1:$RALRATRO_DB_PORT (14330),
# loaded with database/RalraTro.sql (the data is made anew at each start).
# Usage: scripts/db.sh start|stop|restart|status   (start builds the stand-in first; status: exit 0 when it runs)
set -u
cd "$(dirname "$0")/.."
PORT=${RALRATRO_DB_PORT:-14330}
RUN=${RALRATRO_DB_RUN:-/tmp/ralratro-db}
mkdir -p "$RUN"

# The stand-in's pid: the pid file's, or the one listening on the port (started by another shell).
standin_pid() {
  local pid=""
  [ -f "$RUN/db.pid" ] && grep -q SqlServerStandIn "/proc/$(cat "$RUN/db.pid")/cmdline" 2>/dev/null && pid=$(cat "$RUN/db.pid")
  if [ -z "$pid" ] && command -v ss >/dev/null; then
    pid=$(ss -ltnpH "sport = :$PORT" 2>/dev/null | grep -o 'pid=[0-9]*' | head -1 | cut -d= -f2)
    [ -n "$pid" ] && ! grep -q SqlServerStandIn "/proc/$pid/cmdline" 2>/dev/null && pid=""
  fi
  echo "$pid"
}

stop() {
  local pid
  pid=$(standin_pid)
  if [ -n "$pid" ]; then
    kill "$pid" 2>/dev/null
    for _ in $(seq 50); do kill -0 "$pid" 2>/dev/null || break; sleep 0.1; done
  fi
  rm -f "$RUN/db.pid"
}

start() {
  dotnet build stubs/SqlServer/SqlServer.csproj -nologo -v q >"$RUN/build.log" 2>&1 || { cat "$RUN/build.log" >&2; return 1; }
  local dll
  dll=$(dotnet msbuild stubs/SqlServer/SqlServer.csproj -nologo -getProperty:TargetPath)
  nohup dotnet "$dll" "$PORT" database/RalraTro.sql >"$RUN/db.log" 2>&1 &
  echo $! >"$RUN/db.pid"
  for _ in $(seq 300); do
    if grep -q listening "$RUN/db.log"; then echo "database stand-in on 127.0.0.1:$PORT (pid $(cat "$RUN/db.pid"))"; return 0; fi
    kill -0 "$(cat "$RUN/db.pid")" 2>/dev/null || break
    sleep 0.1
  done
  echo "db.sh: the stand-in did not start:" >&2; cat "$RUN/db.log" >&2
  return 1
}

case "${1:-}" in
  start) [ -n "$(standin_pid)" ] && { echo "database stand-in already running (pid $(standin_pid))"; exit 0; }; start ;;
  stop) stop ;;
  restart) stop; start ;;
  status) [ -n "$(standin_pid)" ] ;;
  *) echo "usage: $0 start|stop|restart|status" >&2; exit 2 ;;
esac
