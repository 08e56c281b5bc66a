#!/usr/bin/env bash
# README's start command: builds MakePrintFormat and starts it on this display, or under Xvfb when there is none.
set -euo pipefail
cd "$(dirname "$0")"
bash tools/install.sh
dotnet build src/MakePrintFormat -c Release -nologo -v q
out=src/MakePrintFormat/bin/Release/net48
exe=$out/MakePrintFormat.exe
# the database, made from the shipped schema the first time
[ -f "$out/RihaMASTER.mdb" ] || sqlite3 "$out/RihaMASTER.mdb" < "$out/RihaMASTER.sql"
if [ -n "${DISPLAY:-}" ]; then
	exec mono "$exe"
fi
exec xvfb-run -a -s "-screen 0 1280x800x24" sh -c 'echo "MakePrintFormat: DISPLAY=$DISPLAY XAUTHORITY=$XAUTHORITY"; exec mono "$0"' "$exe"
