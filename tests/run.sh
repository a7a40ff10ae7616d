#!/usr/bin/env bash
# Builds the solution and runs every test under Mono (the client's forms need a display: xvfb-run).
set -e
cd "$(dirname "$0")/.."
dotnet build ClientServerChat.slnx
xvfb-run -a mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/bin/Debug/net48/ChatTests.dll
