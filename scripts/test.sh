#!/usr/bin/env bash
# Builds the program and its tests, then runs every test under Mono with a virtual display.
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/setup.sh
dotnet build Arrow.Tests/Arrow.Tests.csproj
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: *//')
runner="$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
log=$(mktemp)
status=0
xvfb-run -a -s "-screen 0 1600x1200x24" \
	mono "$runner" Arrow.Tests/bin/Debug/net48/Arrow.Tests.dll -parallel none -noshadow | tee "$log" || status=$?
# xunit's summary as a plain closing line
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' "$log" | head -n 1 |
	while read -r total errors failed skipped; do
		echo "$((total - errors - failed - skipped)) passed, $((errors + failed)) failed, $skipped skipped"
	done
rm -f "$log"
exit "$status"
