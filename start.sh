#!/usr/bin/env bash
# Starts the stand-in cloud server and the example host together; the server stops when the
# example closes. Arguments go on to the example: [userId userName [memberDays [avatarUrl]]].
set -e
cd "$(dirname "$0")"
dotnet build PublicTool.slnx -v q -nologo
mono stubs/CloudServer/bin/Debug/net48/CloudServer.exe http://localhost:8090/ &
server=$!
trap 'kill $server' EXIT
display=
if [ -z "$DISPLAY" ]; then
    display="xvfb-run -a"
fi
$display mono example/bin/Debug/net48/Example.exe "$@"
