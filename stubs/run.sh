#!/bin/bash
# Runs MBSEMINI against the panel stand-in (stubs/panel.py) on machines without a panel: starts the stand-in,
# waits until its port is ready, runs the program under Mono with the preload helper, then stops the stand-in.
# Usage: stubs/run.sh [CONFIG] [panel.py options]   (CONFIG defaults to stubs/factory.cfg; DISPLAY from the environment)
set -eu
cd "$(dirname "$0")/.."

cfg=stubs/factory.cfg
if [ $# -gt 0 ] && [ "${1#-}" = "$1" ]; then cfg=$1; shift; fi
exe=src/bin/Debug/net48/MBSEMINI.exe

[ -f "$cfg" ] || { echo "run.sh: no configuration file $cfg (save one from the program, or pass one)" >&2; exit 2; }
[ -f "$exe" ] || { echo "run.sh: $exe missing; build it: dotnet build src/MBSEMINI.csproj" >&2; exit 2; }
[ -n "${DISPLAY:-}" ] || { echo "run.sh: DISPLAY is not set (e.g. DISPLAY=:99 with Xvfb :99 running)" >&2; exit 2; }
if [ ! stubs/ptyserial.so -nt stubs/ptyserial.c ]; then
    gcc -shared -fPIC -O2 -o stubs/ptyserial.so stubs/ptyserial.c -ldl
fi

ready=$(mktemp)
python3 stubs/panel.py "$@" "$cfg" >"$ready" &
panel=$!
trap 'kill "$panel" 2>/dev/null || true; wait "$panel" 2>/dev/null || true; rm -f "$ready"' EXIT

for _ in $(seq 100); do
    grep -q '^panel ready' "$ready" && break
    kill -0 "$panel" 2>/dev/null || { echo "run.sh: the panel stand-in did not start" >&2; exit 1; }
    sleep 0.1
done
grep -q '^panel ready' "$ready" || { echo "run.sh: the panel stand-in is not ready after 10 s" >&2; exit 1; }
echo "$(head -n 1 "$ready") (stand-in pid $panel; kill -USR1 $panel mutes/unmutes it)"

# the program runs in the background so that SIGTERM/SIGINT to this script reach it at once
LD_PRELOAD=$PWD/stubs/ptyserial.so MONO_IOMAP=all mono "$exe" &
prog=$!
trap 'kill "$prog" 2>/dev/null || true' TERM INT
status=0
wait "$prog" || status=$?
while kill -0 "$prog" 2>/dev/null; do wait "$prog" || status=$?; done
exit "$status"
