#!/usr/bin/env bash
# Starts the site: builds it, sets the database up, runs fastcgi-mono-server4 (Mono's ASP.NET as a
# FastCGI server) on Web and nginx in front of it on 127.0.0.1:$PORT (8080). Ctrl-C stops both.
set -euo pipefail
cd "$(dirname "$0")"
port=${PORT:-8080}
fastcgi_port=${FASTCGI_PORT:-9000}
site=$PWD/Web
run=$(mktemp -d)

dotnet build Peltatia/Peltatia.csproj -nologo -v quiet
bash Peltatia.Sys.Dal/setup-db.sh

mkdir -p "$run/temp"
cat > "$run/nginx.conf" <<CONF
daemon off;
pid $run/nginx.pid;
error_log $run/nginx-error.log;
events {}
http {
    access_log off;
    client_body_temp_path $run/temp/body;
    fastcgi_temp_path $run/temp/fastcgi;
    proxy_temp_path $run/temp/proxy;
    uwsgi_temp_path $run/temp/uwsgi;
    scgi_temp_path $run/temp/scgi;
    server {
        listen 127.0.0.1:$port;
        root $site;
        index Default.aspx;
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_index Default.aspx;
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_param PATH_INFO "";
            fastcgi_pass 127.0.0.1:$fastcgi_port;
        }
    }
}
CONF

stop() {
    trap - INT TERM EXIT
    kill $(jobs -p) 2>/dev/null || true
    wait || true
    rm -rf "$run"
}
trap stop INT TERM EXIT

MONO_IOMAP=all fastcgi-mono-server4 /applications=/:"$site" /socket=tcp:127.0.0.1:"$fastcgi_port" /printlog=False &
/usr/sbin/nginx -c "$run/nginx.conf" -p "$run" &
for second in $(seq 60); do
    (exec 3<>/dev/tcp/127.0.0.1/"$fastcgi_port") 2>/dev/null && break
    sleep 1
done
echo "The site is at http://127.0.0.1:$port/ (Ctrl-C stops it)"
wait
