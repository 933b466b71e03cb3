#!/bin/sh
# Starts or stops the train-reservation web app (RMS/web, built by `dotnet build RMS/RMS.Web.csproj` when it is not built):
# fastcgi-mono-server4 behind nginx, both on 127.0.0.1.  Usage: scripts/web.sh start|stop
# Ports: WEB_PORT (nginx, default 8080), FCGI_PORT (fastcgi, default 9000).
set -e
root=$(cd "$(dirname "$0")/../RMS/web" && pwd)
port=${WEB_PORT:-8080}
fcgi=${FCGI_PORT:-9000}
run=/tmp/rms-web-$port
case "$1" in
start)
    [ -f $root/bin/RMS.Web.dll ] || dotnet build $root/../RMS.Web.csproj -nologo -v q
    mkdir -p $run
    cat > $run/nginx.conf <<CONF
worker_processes 1;
pid $run/nginx.pid;
error_log $run/nginx.log;
events { worker_connections 64; }
http {
    access_log off;
    client_max_body_size 10m;
    client_body_temp_path $run/body; fastcgi_temp_path $run/fcgi; proxy_temp_path $run/proxy; uwsgi_temp_path $run/uwsgi; scgi_temp_path $run/scgi;
    server {
        listen 127.0.0.1:$port;
        root $root;
        location ~* ^/(bin|app_data)/ { return 404; }
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_pass 127.0.0.1:$fcgi;
        }
    }
}
CONF
    nohup fastcgi-mono-server4 /applications=/:$root /socket=tcp:127.0.0.1:$fcgi > $run/fastcgi.log 2>&1 &
    echo $! > $run/fastcgi.pid
    nginx -e $run/nginx.log -c $run/nginx.conf
    for i in $(seq 120); do
        curl -sf -o /dev/null http://127.0.0.1:$port/Home/Index && echo "web app at http://127.0.0.1:$port/" && exit 0
        sleep 1
    done
    echo "web app did not start, see $run/fastcgi.log" >&2; exit 1;;
stop)
    nginx -e $run/nginx.log -c $run/nginx.conf -s stop || true
    kill $(cat $run/fastcgi.pid) 2>/dev/null || true;;
*)
    echo "usage: $0 start|stop" >&2; exit 2;;
esac
