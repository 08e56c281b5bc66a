#!/usr/bin/env bash
# Installs what README's commands need and a clean machine lacks (Debian's packages).
set -euo pipefail
need=""
for p in mono-complete libgdiplus xvfb xauth fonts-ipafont sqlite3 "$@"; do
	dpkg -s "$p" >/dev/null 2>&1 || need="$need $p"
done
if [ -n "$need" ]; then
	apt-get update -qq
	DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need >/dev/null
fi
