#!/usr/bin/env bash
# Starts WykresiarkaPC together with the plotter stand-in. Under Settings, enter the port name
# /tmp/wykresiarka/pc, then Connect. The stand-in prints what it carries out to
# /tmp/wykresiarka/plotter.log. The program keeps config.txt in the folder run/.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build src/WykresiarkaPC.csproj -v q -nologo
source stubs/plotter.sh /tmp/wykresiarka
mkdir -p run && cd run
LANG=pl_PL.UTF-8 LD_PRELOAD=/tmp/wykresiarka/libptyioctl.so mono ../src/bin/Debug/net48/WykresiarkaPC.exe
