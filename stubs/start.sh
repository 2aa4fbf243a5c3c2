#!/usr/bin/env bash
# Starts the stand-ins on this machine: MariaDB with the SQL Server stand-in (127.0.0.1:1433) and the DPD service
# stand-in (127.0.0.1:18080), and points the program's configuration at them. The shell print/open stand-in is
# stubs/shell/xdg-open: put that folder first on PATH for the program (README does).
set -euo pipefail
cd "$(dirname "$0")"
bash SqlServer/start.sh
bash DPDServices/start.sh
program=../src/i_KurierDPD_GT/bin/Debug/i-KurierDPDGT.exe
if [ -f "$program.config" ]; then bash config.sh "$program"; fi
