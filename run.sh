#!/usr/bin/env bash
# Builds the program with its stand-ins, then either runs the tests under Xvfb (`./run.sh test`)
# or starts the program beside the radio stand-in (`./run.sh start`).
set -euo pipefail
cd "$(dirname "$0")"

# Mono opens a pseudo-terminal as a serial port only with this shim (see stubs/ptyshim).
gcc -shared -fPIC -o stubs/ptyshim/ptyshim.so stubs/ptyshim/ptyshim.c -ldl
export LD_PRELOAD="$PWD/stubs/ptyshim/ptyshim.so"
# Xvfb resets when its last client leaves; a client that connects during the reset cannot open the
# display, and Mono's first connection is such a short one.
xvfb_args="-screen 0 1280x1024x24 -noreset"

case "${1:-}" in
test)
    # Mono's native drawing libraries now and then corrupt their heap and take the test host down
    # (seen as "Test host process crashed", or as a hang that --blame-hang ends). Such a run is
    # repeated once; a failing test is not.
    log=$(mktemp)
    trap 'rm -f "$log"' EXIT
    for attempt in 1 2; do
        xvfb-run -a -s "$xvfb_args" dotnet test tests/DRAVERIX.Tests \
            --blame-hang-timeout 90s --blame-hang-dump-type none 2>&1 | tee "$log" && exit 0
        grep -q "Test host process crashed" "$log" && [ "$attempt" = 1 ] || exit 1
        echo "The test host crashed; the tests run once more." >&2
    done
    ;;
start)
    # Building the stand-in builds the program it references too.
    dotnet build stubs/RadioStandIn
    # The exe runs alone in its folder: every library it needs is embedded in it.
    mkdir -p out
    cp src/bin/Debug/net48/DRAVERIX.exe out/
    link=/dev/ttyUSB0
    mono stubs/RadioStandIn/bin/Debug/net48/RadioStandIn.exe --link "$link" --memory out/radio-memory.bin &
    radio=$!
    trap 'kill $radio 2>/dev/null; rm -f "$link"' EXIT
    for _ in $(seq 50); do [ -e "$link" ] && break; sleep 0.2; done
    if [ -n "${DISPLAY:-}" ]; then
        mono out/DRAVERIX.exe
    else
        xvfb-run -a -s "$xvfb_args" mono out/DRAVERIX.exe
    fi
    ;;
*)
    echo "usage: ./run.sh test|start" >&2
    exit 2
    ;;
esac
