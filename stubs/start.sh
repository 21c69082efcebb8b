#!/usr/bin/env bash
# Starts the sensor stand-in (a smart sensor at address 1 and a DustIQ at address 2, over Modbus
# TCP on 127.0.0.1:1502 and over Modbus RTU on the pty linked as stubs/bin/COM7), then the program
# with the workspace stubs/standin.wsp, which connects over TCP at start. Arguments replace the
# workspace: "directory file" or a file in stubs/.
set -euo pipefail
top=$(cd "$(dirname "$0")/.." && pwd)
dotnet build "$top/src/SmartExplorer.csproj" -v q -nologo
dotnet build "$top/stubs/SensorStandIn/SensorStandIn.csproj" -v q -nologo
mkdir -p "$top/stubs/bin"
gcc -shared -fPIC -o "$top/stubs/bin/ptyshim.so" "$top/stubs/ptyshim.c" -ldl
cd "$top/stubs/bin"
socat pty,raw,echo=0,link=COM7 pty,raw,echo=0,link=COM7.sensor &
pids=$!
trap 'kill $pids 2>/dev/null' EXIT
sleep 1
mono "$top/stubs/SensorStandIn/bin/Debug/net48/SensorStandIn.exe" --tcp 1502 --rtu COM7.sensor 1:618 2:800 &
pids="$pids $!"
sleep 1
[ $# -gt 0 ] || set -- "$top/stubs" standin.wsp
[ $# -gt 1 ] || set -- "$top/stubs" "$1"
exe="$top/src/bin/Debug/net48/SmartExplorer.exe"
MONO_IOMAP=all LD_PRELOAD="$top/stubs/bin/ptyshim.so" mono "$exe" "$@"
# File > Restart, Setup > Update and Reset Workspace relaunch the program as a new process: keep
# the stand-ins up until no process runs it.
while pgrep -f -- "$exe" >/dev/null; do sleep 1; done
