#!/bin/sh
# Builds the site and serves it at http://127.0.0.1:8080/IoCTest.aspx: nginx in front of Mono's
# FastCGI server.
set -e
cd "$(dirname "$0")"
dotnet build Lession6Ioc/Lession6Ioc.csproj
fastcgi-mono-server4 /applications=/:"$PWD/Lession6Ioc/src" /socket=tcp:127.0.0.1:9000 &
trap 'kill $!' EXIT INT TERM
nginx -p Lession6Ioc/ -c nginx.conf -e stderr -g 'daemon off;'
