#!/bin/bash
# Starts MariaDB, loads the schema, builds the site and serves it on http://127.0.0.1:8080/
set -e
cd "$(dirname "$0")"
site=$PWD/src/expand
mkdir -p run
service mariadb start
mariadb < $site/schema.sql
dotnet build -v q $site/Program.csproj
fastcgi-mono-server4 /applications=/:$site /socket=tcp:127.0.0.1:9000 > run/mono.log 2>&1 &
echo $! > run/mono.pid
cat > run/nginx.conf <<CONF
user root; pid $PWD/run/nginx.pid; events {}
http { server { listen 127.0.0.1:8080; root $site; index default.aspx;
location / { include /etc/nginx/fastcgi.conf; fastcgi_pass 127.0.0.1:9000; } } }
CONF
nginx -c $PWD/run/nginx.conf
