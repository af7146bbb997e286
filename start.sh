#!/usr/bin/env bash
# Starts TalsaZo (./start.sh TalsaZo) or the launcher (./start.sh CWstudStartProg) on this
# machine, with the stand-ins they need. The programs run from a folder of their own,
# ~/TalsaZo, where paths such as C:\Velnovio\TextFiles\ become plain file names.
set -eu
root=$(cd "$(dirname "$0")" && pwd)
program=${1:-TalsaZo}
dotnet build "$root/002_CWstudStartProg" -v q -nologo
dotnet build "$root/stubs/SqlServer" -v q -nologo
home="$HOME/TalsaZo"
mkdir -p "$home"
cd "$home"

if ! (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null; then
  dotnet "$root/stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll" --port 1433 --data "$home/sqldata" \
    --script "$root/001_TalsaZo/Database/TalsaZo.sql" >"$home/sqlserver.log" 2>&1 &
  until (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null; do sleep 0.5; done
fi

if [ "$program" = CWstudStartProg ]; then
  exe="$root/002_CWstudStartProg/bin/Debug/net48/CWstudStartProg.exe"
else
  exe="$root/001_TalsaZo/bin/Debug/net48/TalsaZo.exe"
fi
if [ -n "${DISPLAY:-}" ]; then mono "$exe"; else xvfb-run -a -s "-screen 0 1280x1024x24" mono "$exe"; fi
