#!/usr/bin/env bash
# Starts the program: the stand-in back-end service (stubs/), the web application under
# fastcgi-mono-server4, and nginx in front of it. Ctrl-C stops all three.
#   PORT          the site's port on 127.0.0.1 (default 8080)
#   FASTCGI_PORT  the port between nginx and fastcgi-mono-server4 (default 9000)
#   RUN_DIR       where nginx's config, pid and logs go (default .run)
# The service's port is the one in the client endpoint of src/Web.config; a service already
# listening there is used as it is.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
cd "$here"
PORT=${PORT:-8080}
FASTCGI_PORT=${FASTCGI_PORT:-9000}
RUN_DIR=${RUN_DIR:-$here/.run}
SERVICE_PORT=$(grep -o '127\.0\.0\.1:[0-9]*/DailyWorkEntryService\.svc' src/Web.config | sed 's/[^:]*:\([0-9]*\).*/\1/')
SERVICE_EXE=stubs/DailyWorkEntryService/bin/DailyWorkEntryService.exe

[ -f src/bin/MVCRenneRa.dll ] || dotnet build src/MVCRenneRa.csproj
[ -f "$SERVICE_EXE" ] || dotnet build stubs/DailyWorkEntryService/DailyWorkEntryService.csproj

mkdir -p "$RUN_DIR/logs" "$RUN_DIR/tmp"
sed -e "s|@PORT@|$PORT|" -e "s|@FASTCGI_PORT@|$FASTCGI_PORT|" -e "s|@ROOT@|$here/src|" nginx/nginx.conf > "$RUN_DIR/nginx.conf"

pids=()
stop() {
    trap - INT TERM EXIT
    kill "${pids[@]}" 2>/dev/null || true
    wait 2>/dev/null || true
}
trap stop INT TERM EXIT

if (exec 3<>"/dev/tcp/127.0.0.1/$SERVICE_PORT") 2>/dev/null; then
    echo "Using the service already listening on port $SERVICE_PORT"
else
    mono "$SERVICE_EXE" "$SERVICE_PORT" &
    pids+=($!)
fi
TMPDIR="$RUN_DIR/tmp" fastcgi-mono-server4 /applications=/:"$here/src" /socket=tcp:127.0.0.1:"$FASTCGI_PORT" &
pids+=($!)
nginx -p "$RUN_DIR" -c "$RUN_DIR/nginx.conf" -g 'daemon off;' 2>>"$RUN_DIR/logs/error.log" &
pids+=($!)

echo "MVCRenneRa is at http://127.0.0.1:$PORT/ (Ctrl-C stops it)"
wait -n
