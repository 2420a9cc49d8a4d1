# Sourced by start.sh and tests/run.sh: starts the plotter stand-in (PlotterStub) on a socat pty
# pair in the folder given as $1, and stops both when the calling script exits. The program's end
# of the pair is $1/pc, the port name to enter under Settings; the stand-in prints to
# $1/plotter.log; $1/libptyioctl.so is the library to preload into mono (ptyioctl.c).
stubs=$(dirname "${BASH_SOURCE[0]}")
mkdir -p "$1"
dotnet build "$stubs/PlotterStub/PlotterStub.csproj" -v q -nologo
gcc -shared -fPIC -o "$1/libptyioctl.so" "$stubs/ptyioctl.c" -ldl
rm -f "$1/pc" "$1/plotter"
socat pty,raw,echo=0,link="$1/pc" pty,raw,echo=0,link="$1/plotter" &
plotter_pids=$!
trap 'kill $plotter_pids 2>/dev/null || true' EXIT
for i in $(seq 50); do [ -e "$1/plotter" ] && break; sleep 0.1; done
mono "$stubs/PlotterStub/bin/Debug/net48/PlotterStub.exe" "$1/plotter" > "$1/plotter.log" &
plotter_pids="$plotter_pids $!"
