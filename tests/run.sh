#!/usr/bin/env bash
# Builds the program, the plotter stand-in and the tests, starts socat and the stand-in, and runs
# every test under Xvfb with the pty library preloaded. Exits non-zero when a test fails.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/WykresiarkaPC.Tests.csproj -v q -nologo
dotnet build stubs/PlotterStub/PlotterStub.csproj -v q -nologo
work=$(mktemp -d)
gcc -shared -fPIC -o "$work/libptyioctl.so" stubs/ptyioctl.c -ldl
socat pty,raw,echo=0,link="$work/pc" pty,raw,echo=0,link="$work/plotter" &
socat_pid=$!
trap 'kill $socat_pid ${stub_pid:-} 2>/dev/null || true' EXIT
for i in $(seq 50); do [ -e "$work/plotter" ] && break; sleep 0.1; done
mono stubs/PlotterStub/bin/Debug/net48/PlotterStub.exe "$work/plotter" > "$work/plotter.log" &
stub_pid=$!
runner=$(find "$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')" -path '*xunit.runner.console/2.9.3/tools/net48/xunit.console.exe')
PLOTTER_PORT="$work/pc" PLOTTER_LOG="$work/plotter.log" LANG=pl_PL.UTF-8 LD_PRELOAD="$work/libptyioctl.so" \
  timeout 300 xvfb-run -a mono "$runner" tests/bin/Debug/net48/WykresiarkaPC.Tests.dll -parallel none "$@"
