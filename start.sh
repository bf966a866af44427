#!/usr/bin/env bash
# Starts the program with its stand-ins: builds what is needed, starts the stand-in server on
# 127.0.0.1:9500 (the server of the shipped login configuration) and runs the program under Mono.
set -e
cd "$(dirname "$0")"
dotnet build -nologo -v q stubs/Server/StandInServer.csproj
mono stubs/Server/bin/Debug/net48/StandInServer.exe 9500 &
server=$!
trap 'kill $server 2>/dev/null' EXIT
sleep 1
if [ -n "${DISPLAY:-}" ]; then
    mono bin/Debug/net48/ZalriliaUserManage.exe
else
    xvfb-run -a mono bin/Debug/net48/ZalriliaUserManage.exe
fi
