#!/usr/bin/env bash
# Builds everything, then runs all tests under Mono on a virtual display, with a fresh HOME so
# that no saved settings leak in. Arguments go to the xunit console runner (e.g. -class NAME).
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/SDUIForms.Tests.csproj -c Release
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
home=$(mktemp -d)
log="$home/xunit.log"
status=0
HOME="$home" xvfb-run -a -s "-screen 0 1366x800x24" mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    tests/bin/Release/net48/SDUIForms.Tests.dll -noappdomain "$@" | tee "$log" || status=$?
# The runner's own summary, as one plain line.
tr -d '\000' < "$log" | sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' |
    while read -r total errors failed skipped; do
        echo "$((total - errors - failed - skipped)) passed, $((failed + errors)) failed, $skipped skipped"
    done
exit $status
