#!/usr/bin/env bash
# Builds the program and starts it from the folder of Arrow.exe, on the user's X display or,
# without one, on a virtual display (Xvfb).
set -eu
cd "$(dirname "$0")/.."
bash scripts/setup.sh
dotnet build Arrow.csproj
cd bin/Debug/net48
if [ -n "${DISPLAY:-}" ]; then
	exec mono Arrow.exe
else
	exec xvfb-run -a -s "-screen 0 1600x1200x24" mono Arrow.exe
fi
