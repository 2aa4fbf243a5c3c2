#!/usr/bin/env bash
# Points the DPD service addresses of the program at the DPD stand-in on this machine (the compiled defaults stay
# DPD's public address): the application-scoped proxy address in the exe's .config, and the user-scoped address in
# the user.config that Mono reads for that exe (Mono takes no user-scoped values from the exe's .config).
# Usage: config.sh PROGRAM.exe
set -euo pipefail
exe=$(readlink -f "$1")
adres="http://127.0.0.1:18080/DPDPackageObjServicesService/DPDPackageObjServices"
sed -i -E "s#<value>[^<]*DPDPackageObjServices[^<]*</value>#<value>$adres</value>#g" "$exe.config"
hash=$(printf %s "file://$exe" | sha1sum | cut -c1-40)
katalog="$HOME/.local/share/i_KurierDPD_GT/$(basename "$exe")_Url_$hash"
mkdir -p "$katalog"
python3 - "$katalog/user.config" "$adres" <<'PY'
import os, sys, xml.etree.ElementTree as ET
plik, adres = sys.argv[1], sys.argv[2]
root = ET.parse(plik).getroot() if os.path.exists(plik) else ET.Element('configuration')
def dziecko(r, tag, **a):
    for c in r.findall(tag):
        if all(c.get(k) == v for k, v in a.items()): return c
    return ET.SubElement(r, tag, a)
us = dziecko(root, 'userSettings')
s = dziecko(dziecko(us, 'i_KurierDPD.Properties.Settings'), 'setting', name='DPDPackageObjServicesService', serializeAs='String')
dziecko(s, 'value').text = adres
ET.ElementTree(root).write(plik, encoding='utf-8', xml_declaration=True)
PY
