#!/usr/bin/env bash
# Installs what the program needs to build and run here (Debian packages), then starts the
# printer: Debian's CUPS with the CUPS-PDF queue "PDF" as the default, so a print lands as a
# PDF in ~/PDF. Mono cannot even create the main window without an installed printer.
set -eu
packages="mono-complete xvfb xauth cups printer-driver-cups-pdf fonts-droid-fallback gcc"
missing=""
for p in $packages; do
	dpkg -s "$p" >/dev/null 2>&1 || missing="$missing $p"
done
if [ -n "$missing" ]; then
	apt-get update
	DEBIAN_FRONTEND=noninteractive apt-get install -y $missing
fi

running() { lpstat -r 2>/dev/null | grep -q "scheduler is running"; }
if ! running; then
	/usr/sbin/cupsd
	for i in $(seq 1 30); do running && break; sleep 1; done
fi
if ! lpstat -p PDF >/dev/null 2>&1; then
	lpadmin -p PDF -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd -E 2>/dev/null
fi
lpadmin -d PDF
