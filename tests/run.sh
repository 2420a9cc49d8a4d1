#!/usr/bin/env bash
# Builds the program and the tests, starts the plotter stand-in, and runs every test under Xvfb
# with the pty library preloaded. Exits non-zero when a test fails.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/WykresiarkaPC.Tests.csproj -v q -nologo
work=$(mktemp -d)
source stubs/plotter.sh "$work"
runner=$(find "$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')" -path '*xunit.runner.console/2.9.3/tools/net48/xunit.console.exe')
PLOTTER_PORT="$work/pc" PLOTTER_LOG="$work/plotter.log" LANG=pl_PL.UTF-8 LD_PRELOAD="$work/libptyioctl.so" \
  timeout 300 xvfb-run -a mono "$runner" tests/bin/Debug/net48/WykresiarkaPC.Tests.dll -parallel none "$@"
