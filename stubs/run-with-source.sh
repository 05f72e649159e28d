#!/bin/sh
# Runs a command with the stand-in for the X-ray source: the stand-in (XRaySource) answers on a
# pseudo-terminal linked as a serial port (/dev/ttyUSB0 unless TALSANEX_PORT names another), and
# fakemodem.c, preloaded into the command, lets Mono's SerialPort open that pseudo-terminal.
# The command runs under xvfb-run when there is no display. Usage: run-with-source.sh COMMAND...
set -e
here=$(cd "$(dirname "$0")" && pwd)
port=${TALSANEX_PORT:-/dev/ttyUSB0}
source_exe=$here/XRaySource/bin/Debug/net48/XRaySource.exe
[ -f "$source_exe" ] || dotnet build -v q "$here/XRaySource"
mkdir -p "$here/bin"
gcc -shared -fPIC -o "$here/bin/libfakemodem.so" "$here/fakemodem.c" -ldl

socat pty,link="$port",raw,echo=0 EXEC:"mono $source_exe" &
socat_pid=$!
export TALSANEX_SOURCE_PID=$socat_pid
trap 'kill $socat_pid 2>/dev/null || true' EXIT INT TERM
while [ ! -e "$port" ]; do sleep 0.1; done

export MONO_IOMAP=all
export LD_PRELOAD="$here/bin/libfakemodem.so${LD_PRELOAD:+:$LD_PRELOAD}"
if [ -n "$DISPLAY" ]; then
    "$@"
else
    xvfb-run -a "$@"
fi
