#!/usr/bin/env bash
# Installs what README's commands need and a clean machine lacks (Debian's packages), and sets up printing:
# CUPS with a cups-pdf queue named PDF, the default printer, whose jobs land as PDFs in $HOME/PDF.
set -euo pipefail
need=""
for p in mono-complete libgdiplus xvfb xauth fonts-ipafont sqlite3 cups printer-driver-cups-pdf; do
	dpkg -s "$p" >/dev/null 2>&1 || need="$need $p"
done
if [ -n "$need" ]; then
	apt-get update -qq
	DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need >/dev/null
fi
running() { lpstat -r 2>/dev/null | grep -q "is running"; }
running || cupsd
for i in $(seq 50); do running && break; sleep 0.2; done
if ! lpstat -p PDF >/dev/null 2>&1; then
	lpadmin -p PDF -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd -E 2>/dev/null
	lpadmin -d PDF
fi
