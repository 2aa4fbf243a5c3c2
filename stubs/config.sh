#!/usr/bin/env bash
# Points the DPD service address in a .config file at the DPD stand-in on this machine (the compiled defaults stay
# DPD's public address). Usage: config.sh FILE.config - a missing file starts as a copy of the program's config.
set -euo pipefail
cel=$1
tu=$(cd "$(dirname "$0")" && pwd)
adres="http://127.0.0.1:18080/DPDPackageObjServicesService/DPDPackageObjServices"
[ -f "$cel" ] || cp "$tu/../003_iKurierDPDGT/src/i_KurierDPD_GT/bin/Debug/i-KurierDPDGT.exe.config" "$cel"
sed -i -E "s#<value>[^<]*DPDPackageObjServices[^<]*</value>#<value>$adres</value>#g" "$cel"
