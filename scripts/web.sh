#!/usr/bin/env bash
# Starts/stops the web host on 127.0.0.1: nginx-light in front of fastcgi-mono-server4, serving
#   http://127.0.0.1:$RALRATRO_WEB_PORT/          -> 012_RalraTroUIWeb/WebSite (the pages)
#   http://127.0.0.1:$RALRATRO_WEB_PORT/services/ -> 011_RalraTroSilverlightFrontendWeb/WebSite (WCF)
# Each folder's bin is filled from the build of its project first (build the solution before).
# Usage: scripts/web.sh start|stop
set -u
cd "$(dirname "$0")/.."
ROOT=$(pwd)
PORT=${RALRATRO_WEB_PORT:-8080}
FCGIPORT=${RALRATRO_FCGI_PORT:-9000}
RUN=${RALRATRO_WEB_RUN:-/tmp/ralratro-web}

# Output folder of a project: $RALRATRO_ARTIFACTS/bin/<name>/debug, or the project's own bin.
outdir() {
  if [ -n "${RALRATRO_ARTIFACTS:-}" ]; then echo "$RALRATRO_ARTIFACTS/bin/$2/debug"
  else echo "$ROOT/$1/bin/Debug/net48"; fi
}

# Copies a project's build output into a web folder's bin.
fillbin() {
  local out; out=$(outdir "$1" "$2")
  [ -d "$ROOT/$3" ] || return 0
  [ -d "$out" ] || { echo "web.sh: no build output in $out (build first)" >&2; return 1; }
  mkdir -p "$ROOT/$3/bin" && cp -f "$out"/*.dll "$ROOT/$3/bin/" && { cp -f "$out"/*.pdb "$ROOT/$3/bin/" 2>/dev/null; true; }
}

stop() {
  # A pid file can outlive its process (pids are reused): kill only what is still ours.
  [ -f "$RUN/nginx.pid" ] && grep -q nginx "/proc/$(cat "$RUN/nginx.pid")/cmdline" 2>/dev/null && kill "$(cat "$RUN/nginx.pid")"
  [ -f "$RUN/fastcgi.pid" ] && grep -q fastcgi-mono-server "/proc/$(cat "$RUN/fastcgi.pid")/cmdline" 2>/dev/null && kill "$(cat "$RUN/fastcgi.pid")"
  rm -f "$RUN/fastcgi.pid"
  return 0
}

start() {
  stop; sleep 1
  mkdir -p "$RUN"
  fillbin 012_RalraTroUIWeb RalraTro.UI.Web 012_RalraTroUIWeb/WebSite || return 1
  fillbin 011_RalraTroSilverlightFrontendWeb RalraTro.SilverlightFrontend.Web 011_RalraTroSilverlightFrontendWeb/WebSite
  local apps="/:$ROOT/012_RalraTroUIWeb/WebSite"
  [ -d "$ROOT/011_RalraTroSilverlightFrontendWeb/WebSite" ] && apps="$apps,/services:$ROOT/011_RalraTroSilverlightFrontendWeb/WebSite"
  sed -e "s|@RUN@|$RUN|g" -e "s|@PORT@|$PORT|g" -e "s|@FCGIPORT@|$FCGIPORT|g" scripts/nginx.conf > "$RUN/nginx.conf"
  MONO_IOMAP=all setsid fastcgi-mono-server4 /applications="$apps" /socket=tcp:127.0.0.1:$FCGIPORT \
    > "$RUN/fastcgi.log" 2>&1 < /dev/null &
  echo $! > "$RUN/fastcgi.pid"
  nginx -c "$RUN/nginx.conf" -p "$RUN" || return 1
  # Wait until the first page answers (the first request compiles it).
  for i in $(seq 1 60); do
    curl -sf -o /dev/null -m 120 "http://127.0.0.1:$PORT/" && { echo "web host on http://127.0.0.1:$PORT/"; return 0; }
    sleep 1
  done
  echo "web.sh: host did not answer, see $RUN/fastcgi.log" >&2; return 1
}

case "${1:-}" in
  start) start ;;
  stop) stop ;;
  *) echo "usage: $0 start|stop" >&2; exit 2 ;;
esac
