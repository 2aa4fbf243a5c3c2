#!/usr/bin/env bash
# Uruchamia zastępstwo usługi SOAP DPD (DPDServices) w tle: buduje je, gdy trzeba, dziennik w /tmp/dpdservices.log,
# czeka, aż port z ustawienia.json odpowie.
set -euo pipefail
cd "$(dirname "$0")"
port=$(sed -n 's/.*"Port": *\([0-9]*\).*/\1/p' ustawienia.json)
odpowiada() { (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; }
if odpowiada; then echo "DPDServices: port $port już odpowiada"; exit 0; fi
if [ ! -f bin/Debug/DPDServices.dll ] || [ -n "$(find . -maxdepth 1 \( -name '*.cs' -o -name '*.csproj' \) -newer bin/Debug/DPDServices.dll)" ]; then
  dotnet build DPDServices.csproj -v:q -nologo
fi
nohup dotnet bin/Debug/DPDServices.dll "$PWD/ustawienia.json" >/tmp/dpdservices.log 2>&1 &
echo $! >/tmp/dpdservices.pid
for _ in $(seq 1 100); do
  if odpowiada; then echo "DPDServices: 127.0.0.1:$port"; exit 0; fi
  sleep 0.2
done
echo "DPDServices nie wystartował, zob. /tmp/dpdservices.log" >&2
exit 1
