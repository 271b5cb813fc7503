#!/usr/bin/env bash
# ./run.sh test  - builds everything and runs the tests against the jig stand-in
# ./run.sh start - builds and starts the program with the jig stand-in on /tmp/jig-port
# Without a display, both run under their own Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
# The forms' font, 맑은 고딕, is not on Debian: this points it at NanumGothic, of the same size.
export FONTCONFIG_FILE="$PWD/stubs/fonts/fonts.conf"
PIDS=()
trap 'kill "${PIDS[@]}" 2>/dev/null || true' EXIT

if [ -z "${DISPLAY:-}" ]; then
    Xvfb :97 -screen 0 1280x1024x24 >/dev/null 2>&1 &
    PIDS+=($!)
    export DISPLAY=:97
    while [ ! -e /tmp/.X11-unix/X97 ]; do sleep 0.1; done
fi

# The jig stand-in: a pseudo-terminal pair, the program on /tmp/jig-port and the stand-in on
# /tmp/jig-device, and the modem-line shim that lets Mono's SerialPort open a pseudo-terminal.
dotnet build stubs/jig
mkdir -p stubs/jig/bin
gcc -shared -fPIC -O2 -o stubs/jig/bin/ptymodem.so stubs/jig/ptymodem.c -ldl
rm -f /tmp/jig-port /tmp/jig-device
socat pty,raw,echo=0,link=/tmp/jig-port pty,raw,echo=0,link=/tmp/jig-device &
PIDS+=($!)
while [ ! -e /tmp/jig-device ]; do sleep 0.1; done
mono stubs/jig/bin/Debug/net48/Jig.exe /tmp/jig-device &
PIDS+=($!)
export LD_PRELOAD="$PWD/stubs/jig/bin/ptymodem.so"

case "${1:-}" in
    test)
        dotnet test tests "${@:2}"
        ;;
    start)
        dotnet build src
        cd src/bin/Debug/net48 && mono UnitedUI.exe
        ;;
    *)
        echo "usage: $0 test|start" >&2
        exit 2
        ;;
esac
