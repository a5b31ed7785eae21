#!/bin/bash
# Builds ErrorChart and serves it on http://127.0.0.1:8080/: Mono's FastCGI server behind nginx. Ctrl-C stops both.
cd "$(dirname "$0")" || exit 1
app=src/ErrorChart/ErrorChart
npm install --prefix $app --no-audit --no-fund && xbuild /nologo /v:q $app/ErrorChart.csproj || exit 1
fastcgi-mono-server4 /applications=/:$app /socket=tcp:127.0.0.1:9000 &
trap 'kill $!' EXIT
nginx -p "$PWD" -c nginx.conf -g 'daemon off;'
