#!/bin/bash
# Builds and serves one web part on 127.0.0.1:   tools/serve-site.sh <Part> [port]
# Stops it again:                                tools/serve-site.sh <Part> stop
# The part's csproj sits in <Part>/, its markup, Web.config and Global.asax in <Part>/site/.
# The site is laid out in $WEB_RUN_DIR/<Part>/site (default /tmp/evvovo-web) with the build output in bin/,
# run by Debian's fastcgi-mono-server4 on port+1000 behind nginx on <port> (default: the part's port below).
# Running it again rebuilds and restarts the site. It returns once the site's first page answers.
set -e
root=$(cd "$(dirname "$0")/.." && pwd)
part=${1%/}
[ -n "$part" ] && [ -d "$root/$part/site" ] || { echo "usage: $0 <Part> [port|stop]" >&2; exit 2; }
run=${WEB_RUN_DIR:-/tmp/evvovo-web}/$part

for p in nginx fastcgi; do
    if [ -f "$run/$p.pid" ]; then
        pid=$(cat "$run/$p.pid"); kill "$pid" 2>/dev/null || true
        for i in $(seq 50); do kill -0 "$pid" 2>/dev/null || break; sleep 0.1; done
        rm -f "$run/$p.pid"
    fi
done
[ "$2" = stop ] && exit 0

case $part in elvaFen) port=8008;; IxbeRex) port=8012;; MelvaLor) port=8013;; WebEvacuate) port=8026;; esac
port=${2:-$port}
fport=$((port + 1000))
dotnet build "$(ls "$root/$part"/*.csproj | head -1)" -v q -clp:ErrorsOnly -nologo
rm -rf "$run/site"
mkdir -p "$run/site/bin" "$run/tmp"
cp -r "$root/$part/site/." "$run/site/"
cp -r "$root/$part/bin/Debug/." "$run/site/bin/"

setsid nohup fastcgi-mono-server4 /applications=/:"$run/site" /socket=tcp:127.0.0.1:$fport \
    > "$run/fastcgi.log" 2>&1 < /dev/null &
echo $! > "$run/fastcgi.pid"

cat > "$run/nginx.conf" <<EOF
pid $run/nginx.pid;
error_log $run/nginx-error.log;
worker_processes 1;
events { worker_connections 64; }
http {
    access_log off;
    client_body_temp_path $run/tmp/body;
    fastcgi_temp_path $run/tmp/fastcgi;
    proxy_temp_path $run/tmp/proxy;
    uwsgi_temp_path $run/tmp/uwsgi;
    scgi_temp_path $run/tmp/scgi;
    server {
        listen 127.0.0.1:$port;
        root $run/site;
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_param PATH_INFO "";
            fastcgi_pass 127.0.0.1:$fport;
        }
    }
}
EOF
nginx -p "$run" -e "$run/nginx-error.log" -c "$run/nginx.conf" < /dev/null >> "$run/nginx-error.log" 2>&1

probe=$(cd "$run/site" && find . -name '*.aspx' | sort | head -1)
for i in $(seq 180); do
    code=$(curl -sL -o /dev/null -w '%{http_code}' "http://127.0.0.1:$port/${probe#./}" || true)
    # A site without pages (012's Web API) is up once ASP.NET answers its root with 404.
    if [ "$code" = 200 ] || { [ -z "$probe" ] && [ "$code" = 404 ]; }; then echo "$part: http://127.0.0.1:$port/"; exit 0; fi
    sleep 1
done
echo "$part did not answer on port $port (last status $code); see $run/fastcgi.log" >&2
tail -20 "$run/fastcgi.log" >&2
exit 1
