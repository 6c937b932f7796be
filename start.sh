#!/bin/bash
# Builds and serves http://127.0.0.1:8080/MyWebService.asmx in the foreground until stopped.
cd "$(dirname "$0")" && mkdir -p run || exit
dotnet build src -v q --nologo --disable-build-servers || exit
fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:9000 > run/mono.log 2>&1 &
nginx -p "$PWD/" -c nginx.conf -e run/error.log &
trap 'kill $(jobs -p); exit' INT TERM
wait
