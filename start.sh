#!/bin/bash
# Start von MiteTix unter Mono: baut MiteTix.exe, legt den Laufordner an (Standard: lauf/, nicht
# in git) und startet das Programm darin mit deutscher Kultur, ohne Bildschirm unter xvfb-run.
# Im Laufordner sind die Windows-Pfade des Programms einfache Dateinamen: hier liegen
# "C:\temp\WELNERIX\.MiteTix.ini", "C:\temp\WELNERIX\MiteTix_Hilfe.txt" und die aus
# WELNERIX/MiteTix_Beispiel.sql erzeugte SQLite-Datei "C:\temp\WELNERIX\MiteTix_Beispiel.accdb";
# vorhandene Dateien bleiben, wie sie sind. "start.sh --nur-ordner DIR" legt nur den Ordner an.
set -e
quelle="$(cd "$(dirname "$0")" && pwd)"
ordner="${2:-$quelle/lauf}"
[ "$1" = "--nur-ordner" ] || xbuild /nologo /v:quiet "$quelle/MiteTix.csproj"
mkdir -p "$ordner"
cd "$ordner"
for datei in .MiteTix.ini MiteTix_Hilfe.txt; do
    [ -e "C:\\temp\\WELNERIX\\$datei" ] || cp "$quelle/WELNERIX/$datei" "C:\\temp\\WELNERIX\\$datei"
done
[ -e 'C:\temp\WELNERIX\MiteTix_Beispiel.accdb' ] || sqlite3 'C:\temp\WELNERIX\MiteTix_Beispiel.accdb' < "$quelle/WELNERIX/MiteTix_Beispiel.sql"
[ "$1" = "--nur-ordner" ] && exit 0
export LANG=de_DE.UTF-8
if [ -n "$DISPLAY" ]; then exec mono "$quelle/bin/MiteTix.exe"; else exec xvfb-run -a mono "$quelle/bin/MiteTix.exe"; fi
