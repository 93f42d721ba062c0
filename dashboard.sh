#!/usr/bin/env bash
# Starts the web dashboard (src/SiteMonitor) on http://127.0.0.1:8080/ with fastcgi-mono-server4
# behind nginx; "./dashboard.sh stop" stops both. Runtime files (pids, logs, nginx temp
# folders) go to $DASHBOARD_RUN (default /tmp/sitemonitor-dashboard). PORT and FCGI_PORT
# choose the ports.
set -e
cd "$(dirname "$0")"
SITE="$PWD/src/SiteMonitor"
RUN="${DASHBOARD_RUN:-/tmp/sitemonitor-dashboard}"
PORT="${PORT:-8080}"
FCGI_PORT="${FCGI_PORT:-9011}"

# Stops the process whose id is in the given pid file and waits for it to end.
stop_pid() {
    if [ -f "$1" ]; then
        pid="$(cat "$1")"
        kill "$pid" 2>/dev/null || true
        for i in 1 2 3 4 5 6 7 8 9 10; do
            kill -0 "$pid" 2>/dev/null || break
            sleep 0.5
        done
        rm -f "$1"
    fi
}

stop() {
    stop_pid "$RUN/nginx.pid"
    stop_pid "$RUN/fastcgi.pid"
}

if [ "${1:-}" = "stop" ]; then
    stop
    echo "Dashboard stopped."
    exit 0
fi

if ! command -v fastcgi-mono-server4 >/dev/null || ! command -v nginx >/dev/null || ! command -v mono >/dev/null; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y mono-complete mono-fastcgi-server4 nginx-light
fi

dotnet build "$SITE/SiteMonitor.Web.csproj" -nologo -v quiet

stop
mkdir -p "$RUN"
cat > "$RUN/nginx.conf" <<CONF
pid $RUN/nginx.pid;
error_log $RUN/error.log;
events { }
http {
    access_log $RUN/access.log;
    client_body_temp_path $RUN/client_body;
    proxy_temp_path $RUN/proxy;
    fastcgi_temp_path $RUN/fastcgi_temp;
    uwsgi_temp_path $RUN/uwsgi;
    scgi_temp_path $RUN/scgi;
    server {
        listen 127.0.0.1:$PORT;
        root $SITE;
        location ~* ^/(App_Data|bin)/ { return 404; }
        location / {
            fastcgi_pass 127.0.0.1:$FCGI_PORT;
            include /etc/nginx/fastcgi_params;
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_param PATH_INFO "";
        }
    }
}
CONF

nohup fastcgi-mono-server4 /applications=/:"$SITE" /socket=tcp:127.0.0.1:"$FCGI_PORT" \
    /logfile="$RUN/fastcgi.log" > "$RUN/fastcgi.out" 2>&1 &
echo $! > "$RUN/fastcgi.pid"
nginx -p "$RUN" -c "$RUN/nginx.conf" -e "$RUN/error.log"
echo "Dashboard on http://127.0.0.1:$PORT/Dashboard.aspx (logs in $RUN). Stop it with: $0 stop"
