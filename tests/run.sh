#!/usr/bin/env bash
# Builds the program, the panel stand-in's preload library and the tests, then runs every test
# under Mono, in Xvfb when there is no display.
set -euo pipefail
cd "$(dirname "$0")/.."
gcc -shared -fPIC -O2 -o stubs/ptyserial.so stubs/ptyserial.c -ldl
dotnet build tests/MBSEMINI.Tests.csproj -v q -nologo
runner=$(ls "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
run=(env LD_PRELOAD="$PWD/stubs/ptyserial.so" MONO_IOMAP=all mono "$runner" tests/bin/Debug/net48/MBSEMINI.Tests.dll -noappdomain -parallel none)
if [ -n "${DISPLAY:-}" ]; then "${run[@]}"; else xvfb-run -a -s "-screen 0 1280x1024x24" "${run[@]}"; fi
