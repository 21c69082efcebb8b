#!/usr/bin/env bash
# Builds the pty shim (stand-in for the RS485 adapter's modem lines) and runs the tests under
# Mono and Xvfb, with backslash paths mapped (MONO_IOMAP=all).
set -euo pipefail
top=$(cd "$(dirname "$0")/.." && pwd)
mkdir -p "$top/stubs/bin"
gcc -shared -fPIC -o "$top/stubs/bin/ptyshim.so" "$top/stubs/ptyshim.c" -ldl
export MONO_IOMAP=all LD_PRELOAD="$top/stubs/bin/ptyshim.so"
xvfb-run -a -s "-screen 0 1600x1200x24" dotnet test "$top/tests/SmartExplorer.Tests" "$@"
