#!/usr/bin/env bash
# Starts the stand-in for the phone in the background: socat makes a pseudo-terminal at PORT
# (default /dev/ttyUSB0, the port in src/App.config) and runs Phone.exe on the other side with the
# state file STATE (default state.txt beside this script). Builds ptymodem.so, which the program
# must preload into mono (LD_PRELOAD) so that Mono can open the pty as a serial port.
set -e
here=$(cd "$(dirname "$0")" && pwd)
port=${1:-/dev/ttyUSB0}
state=${2:-$here/state.txt}
[ -f "$here/ptymodem.so" ] || gcc -shared -fPIC -o "$here/ptymodem.so" "$here/ptymodem.c" -ldl
[ -f "$here/bin/Debug/net48/Phone.exe" ] || dotnet build "$here/Phone.csproj" -v q -nologo >/dev/null
socat PTY,link="$port",raw,echo=0 EXEC:"mono $here/bin/Debug/net48/Phone.exe $state" &
for _ in $(seq 50); do [ -e "$port" ] && exit 0; sleep 0.1; done
echo "the phone stand-in did not come up at $port" >&2
exit 1
