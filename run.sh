#!/usr/bin/env bash
# ./run.sh test  - builds everything and runs the tests (under Xvfb when no display is set)
# ./run.sh start - builds and starts the program
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all

if [ -z "${DISPLAY:-}" ]; then
    Xvfb :97 -screen 0 1280x1024x24 >/dev/null 2>&1 &
    XVFB_PID=$!
    trap 'kill $XVFB_PID 2>/dev/null || true' EXIT
    export DISPLAY=:97
    sleep 1
fi

case "${1:-}" in
    test)
        dotnet test tests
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
