#!/usr/bin/env bash
# Starts TalsaZo (./start.sh TalsaZo) or the launcher (./start.sh CWstudStartProg) on this
# machine, with the stand-ins they need: the SQL Server stand-in (127.0.0.1:1433), the SMTP
# server (127.0.0.1:2525, its mail in ~/TalsaZo/mail) and the SMS gateway stand-in
# (127.0.0.1:8025, its texts in ~/TalsaZo/sms.log), each unless something already answers on its
# port. The programs run from a folder of their own, ~/TalsaZo, where paths such as
# C:\Velnovio\TextFiles\ become plain file names.
set -eu
root=$(cd "$(dirname "$0")" && pwd)
program=${1:-TalsaZo}
dotnet build "$root/002_CWstudStartProg" -v q -nologo
dotnet build "$root/stubs/SqlServer" -v q -nologo
home="$HOME/TalsaZo"
mkdir -p "$home"
cd "$home"

listening() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }
if ! listening 1433; then
  # The database script runs once, when the data folder is made.
  script=(); [ -d sqldata ] || script=(--script "$root/001_TalsaZo/Database/TalsaZo.sql")
  dotnet "$root/stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll" --port 1433 --data sqldata --database-prefix tz_velnovio_ "${script[@]}" >sqlserver.log 2>&1 &
  until listening 1433; do sleep 0.5; done
fi
listening 2525 || /usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:2525 -c aiosmtpd.handlers.Mailbox "$home/mail" >smtp.log 2>&1 &
listening 8025 || /usr/bin/python3 "$root/stubs/SmsGateway/sms_gateway.py" --port 8025 --log "$home/sms.log" >sms-gateway.log 2>&1 &

export PATH="$root/stubs/programs:$PATH"
if [ "$program" = CWstudStartProg ]; then
  exe="$root/002_CWstudStartProg/bin/Debug/net48/CWstudStartProg.exe"
  # The launcher starts C:\Velnovio\CWProgram\TalsaZo.exe. Mono checks that the program is there
  # as /Velnovio/CWProgram/TalsaZo.exe, then runs it under that name from the working folder, with
  # its assemblies beside it: the built program is laid out in both places while the launcher runs.
  bin="$root/001_TalsaZo/bin/Debug/net48"
  ln -sf "$bin"/* .
  ln -sf "$bin/TalsaZo.exe" 'C:\Velnovio\CWProgram\TalsaZo.exe'
  ln -sf "$bin/TalsaZo.exe.config" 'C:\Velnovio\CWProgram\TalsaZo.exe.config'
  mkdir -p /Velnovio
  ln -sfn "$bin" /Velnovio/CWProgram
  trap 'rm -f /Velnovio/CWProgram; rmdir /Velnovio' EXIT
else
  exe="$root/001_TalsaZo/bin/Debug/net48/TalsaZo.exe"
fi
# The run lasts until the program, and a TalsaZo that the launcher started, have closed.
run="mono '$exe'; while pgrep -f '[C]WProgram.TalsaZo.exe' >/dev/null; do sleep 1; done"
if [ -n "${DISPLAY:-}" ]; then bash -c "$run"; else xvfb-run -a -s "-screen 0 1280x1024x24" bash -c "$run"; fi
