#!/usr/bin/env bash
# Runs this ASP.NET application (Global.asax, StreamedModeCustomService.svc, Web.config; assemblies from the root bin/)
# on 127.0.0.1:PORT until stopped: fastcgi-mono-server4 (Debian's mono-fastcgi-server4, ASP.NET under Mono) serves it
# over FastCGI behind nginx (Debian's nginx-light). xsp4 would do both at once, but Debian's mono-xsp4 4.2 does not start
# on Mono 6.8 (it needs TLS types that Mono.Security no longer has).
# The application's folder is bin/FileService.PORT (the service keeps unfinished uploads there, under UploadPath).
# Usage: run.sh [port] [database]   (port 8090; database as in Web.config unless given)
set -eu
here=$(cd "$(dirname "$0")" && pwd)
port=${1:-8090}; db=${2:-}
run=$(mktemp -d); web=$here/../bin/FileService.$port; mkdir -p "$web"
cp "$here/Global.asax" "$here/StreamedModeCustomService.svc" "$web/"
if [ -n "$db" ]; then
  sed "s/Database=[A-Za-z0-9_]*;/Database=$db;/" "$here/Web.config" > "$web/Web.config"
else
  cp "$here/Web.config" "$web/"
fi
ln -sfn .. "$web/bin"
cat > "$run/nginx.conf" <<EOF
daemon off;
user root;
pid $run/nginx.pid;
error_log $run/error.log;
events {}
http {
  access_log off;
  client_body_temp_path $run; fastcgi_temp_path $run; proxy_temp_path $run; uwsgi_temp_path $run; scgi_temp_path $run;
  client_max_body_size 64m;
  server {
    listen 127.0.0.1:$port;
    root $web;
    location / {
      include /etc/nginx/fastcgi_params;
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_param PATH_INFO "";
      fastcgi_pass unix:$run/fastcgi.sock;
    }
  }
}
EOF
pids=""
trap 'kill $pids 2>/dev/null || true; wait; rm -rf "$run"' EXIT
trap 'exit 143' INT TERM
fastcgi-mono-server4 --applications=/:"$web" --socket=unix --filename="$run/fastcgi.sock" &
pids=$!
nginx -p "$run" -c "$run/nginx.conf" &
pids="$pids $!"
echo "file service: http://127.0.0.1:$port/StreamedModeCustomService.svc"
wait -n   # when either ends (e.g. the port is taken), the other is stopped too
