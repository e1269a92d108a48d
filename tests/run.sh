#!/usr/bin/env bash
# Builds everything, then runs all tests under Mono on a virtual display, with a fresh HOME so
# that no saved settings leak in.
set -eu
cd "$(dirname "$0")/.."
dotnet build tests/SDUIForms.Tests.csproj -c Release
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
home=$(mktemp -d)
HOME="$home" xvfb-run -a -s "-screen 0 1366x800x24" mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    tests/bin/Release/net48/SDUIForms.Tests.dll -noappdomain "$@"
