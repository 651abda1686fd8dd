#!/usr/bin/env bash
# Builds the program and its tests, then runs every test under Mono with a virtual display.
set -eu
cd "$(dirname "$0")/.."
bash scripts/setup.sh
dotnet build Arrow.Tests/Arrow.Tests.csproj
runner="$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
xvfb-run -a -s "-screen 0 1600x1200x24" \
	mono "$runner" Arrow.Tests/bin/Debug/net48/Arrow.Tests.dll -parallel none -noshadow
