#!/usr/bin/env bash
# Starts the built program with the modem-line shim (modemlines.c, the stand-in for a serial
# adapter's control lines) preloaded, so it can open the virtual line from stubs/display.sh.
# Arguments, when given, replace the program as mono's arguments (the tests start their host).
set -eu
here=$(cd "$(dirname "$0")" && pwd)
mkdir -p "$here/bin"
[ "$here/bin/modemlines.so" -nt "$here/modemlines.c" ] || gcc -shared -fPIC -o "$here/bin/modemlines.so" "$here/modemlines.c" -ldl
LD_PRELOAD="$here/bin/modemlines.so" exec mono "${@:-$here/../src/Butterfly_Display_Tool/bin/Release/Butterfly_Display_Tool.exe}"
