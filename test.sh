#!/usr/bin/env bash
# Builds everything, then runs the tests under Mono in a virtual display.
set -e
cd "$(dirname "$0")"
dotnet build PublicTool.slnx
xvfb-run -a mono tests/bin/Debug/net48/PublicTool.Tests.exe
