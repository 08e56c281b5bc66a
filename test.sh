#!/usr/bin/env bash
# README's test command: installs what is missing, builds, and runs the tests on Mono under Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
bash tools/install.sh
dotnet build tests/MakePrintFormat.Tests -c Release -nologo -v q
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
log=$(mktemp)
status=0
timeout 900 xvfb-run -a mono "$packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" \
	tests/MakePrintFormat.Tests/bin/Release/net48/MakePrintFormat.Tests.dll -noshadow | tee "$log" || status=$?
# the closing line: N passed, N failed
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' "$log" |
	awk '{ print $1 - $2 - $3 - $4 " passed, " $2 + $3 " failed, " $4 " skipped" }'
exit "$status"
