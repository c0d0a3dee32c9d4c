#!/bin/bash
# Stands in for the BX device (not the real firmware): it answers Modbus on a pseudo-terminal
# for trying and testing the program.
#
# Usage: bash device.sh PORT [REG=VALUE ...]
#   e.g. bash device.sh /tmp/bx 0x0c=3 0x0e=6 0x20=0x85
# Makes a socat pseudo-terminal pair PORT <-> PORT.dev, runs the stand-in on PORT.dev with the
# REG=VALUE settings (decimal or 0x hex), and stops socat when the stand-in ends. Point the
# program at PORT. The stand-in prints "ready" once it listens. Build it first with
#   xbuild stubs/DeviceStandIn/DeviceStandIn.csproj

if [ $# -lt 1 ]; then
    echo "usage: bash device.sh PORT [REG=VALUE ...]" >&2
    exit 2
fi
port=$1
shift
here=$(cd "$(dirname "$0")" && pwd)
exe=$here/DeviceStandIn/bin/Debug/DeviceStandIn.exe
if [ ! -f "$exe" ]; then
    echo "device.sh: $exe is not built" >&2
    exit 1
fi

socat_pid=
device_pid=
stop() {
    [ -n "$device_pid" ] && kill "$device_pid" 2>/dev/null
    [ -n "$socat_pid" ] && kill "$socat_pid" 2>/dev/null
    wait 2>/dev/null
}
trap stop EXIT
trap 'exit 143' TERM
trap 'exit 130' INT

# A link left by an earlier run would look ready before socat has made the new one.
[ -L "$port.dev" ] && rm -f "$port.dev"
socat pty,raw,echo=0,link="$port" pty,raw,echo=0,link="$port.dev" &
socat_pid=$!

for _ in $(seq 100); do
    [ -e "$port.dev" ] && break
    if ! kill -0 "$socat_pid" 2>/dev/null; then
        echo "device.sh: socat ended" >&2
        exit 1
    fi
    sleep 0.05
done
if [ ! -e "$port.dev" ]; then
    echo "device.sh: $port.dev did not appear" >&2
    exit 1
fi

# Run in the background and wait, so a TERM or INT reaches the trap at once.
mono "$exe" "$port.dev" "$@" &
device_pid=$!
wait "$device_pid"
status=$?
device_pid=
exit "$status"
