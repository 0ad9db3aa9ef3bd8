#!/usr/bin/env bash
# Builds the program, the panel stand-in's preload library and the tests, then runs every test
# under Mono, in Xvfb when there is no display.
set -euo pipefail
cd "$(dirname "$0")/.."
# Mono prints (and previews) only to an installed printer: a PDF queue of CUPS.
if ! lpstat -d 2>/dev/null | grep -q "destination:"; then
    pgrep -x cupsd >/dev/null || cupsd
    for i in $(seq 50); do lpstat -r 2>/dev/null | grep -q "is running" && break; sleep 0.2; done
    lpadmin -p PDF -E -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd
    lpadmin -d PDF
fi
gcc -shared -fPIC -O2 -o stubs/ptyserial.so stubs/ptyserial.c -ldl
dotnet build tests/MBSEMINI.Tests.csproj -v q -nologo
runner=$(ls "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
run=(env LD_PRELOAD="$PWD/stubs/ptyserial.so" MONO_IOMAP=all mono "$runner" tests/bin/Debug/net48/MBSEMINI.Tests.dll -noappdomain -parallel none)
if [ -n "${DISPLAY:-}" ]; then "${run[@]}"; else xvfb-run -a -s "-screen 0 1280x1024x24" "${run[@]}"; fi
