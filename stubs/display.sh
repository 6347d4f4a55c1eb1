#!/usr/bin/env bash
# Stand-in for the display on a serial line: links a pseudo-terminal as /dev/ttyACM9 (socat)
# with the display stand-in (Display.cs) behind it, in the foreground until the upload ends.
#   stubs/display.sh [--error N] [--record FILE] [CODE...]   (no CODE: the display stays off)
set -eu
here=$(cd "$(dirname "$0")" && pwd)
mkdir -p "$here/bin"
[ "$here/bin/Display.exe" -nt "$here/Display.cs" ] || mcs -out:"$here/bin/Display.exe" "$here/Display.cs"
exec socat pty,raw,echo=0,link=/dev/ttyACM9 EXEC:"mono $here/bin/Display.exe${*:+ $*}"
