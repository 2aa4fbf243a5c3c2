#!/usr/bin/env bash
# Zastępuje Microsoft SQL Server: uruchamia MariaDB (gdy nie działa), zakłada od nowa bazę DEMO z seed/*.sql
# (w kolejności nazw), buduje w razie potrzeby i uruchamia w tle serwer TDS (127.0.0.1, port z ustawienia.json),
# czeka, aż port odpowie. Można uruchamiać wielokrotnie. Log: /tmp/isys-sqlserver.log.
set -euo pipefail
tu=$(cd "$(dirname "$0")" && pwd)
log=/tmp/isys-sqlserver.log
pidplik=/tmp/isys-sqlserver.pid
port=$(grep -o '"Port" *: *[0-9]*' "$tu/ustawienia.json" | grep -o '[0-9]*$')
# Konto MariaDB serwera TDS - takie jak w "MariaDB" w ustawienia.json.
konto=isys_tds

if ! mysqladmin ping >/dev/null 2>&1; then
  service mariadb start >/dev/null 2>&1 || { (mysqld_safe >/dev/null 2>&1 &) ; }
  for _ in $(seq 60); do mysqladmin ping >/dev/null 2>&1 && break; sleep 0.5; done
  mysqladmin ping >/dev/null 2>&1 || { echo "MariaDB nie wystartowała" >&2; exit 1; }
fi

mysql -e "DROP DATABASE IF EXISTS DEMO; CREATE DATABASE DEMO CHARACTER SET utf8mb4 COLLATE utf8mb4_polish_ci;
  CREATE USER IF NOT EXISTS '$konto'@'localhost' IDENTIFIED BY '$konto';
  GRANT ALL PRIVILEGES ON DEMO.* TO '$konto'@'localhost';"
for f in "$tu"/seed/*.sql; do
  [ -e "$f" ] || continue
  mysql DEMO < "$f" || { echo "Błąd w $f" >&2; exit 1; }
done

dll=$tu/bin/Debug/SqlServer.dll
if [ ! -f "$dll" ] || [ -n "$(find "$tu" -maxdepth 1 \( -name '*.cs' -o -name '*.csproj' \) -newer "$dll")" ]; then
  dotnet build "$tu/SqlServer.csproj" -v:q -nologo >>"$log" 2>&1 || { echo "Budowanie SqlServer nie powiodło się ($log)" >&2; exit 1; }
fi

odpowiada() { (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; }
# Serwer uruchomiony wcześniej przez ten skrypt: zostaje, jeśli działa na tym samym pliku; inaczej jest zatrzymywany.
if [ -f "$pidplik" ] && grep -qs SqlServer.dll "/proc/$(cat "$pidplik")/cmdline"; then
  if [ "$pidplik" -nt "$dll" ] && odpowiada; then exit 0; fi
  kill "$(cat "$pidplik")"; sleep 1
fi
if odpowiada; then echo "Port $port zajęty przez inny proces" >&2; exit 1; fi

nohup dotnet "$dll" "$tu/ustawienia.json" >>"$log" 2>&1 &
echo $! >"$pidplik"
for _ in $(seq 60); do odpowiada && exit 0; sleep 0.5; done
echo "Serwer TDS nie odpowiada na porcie $port ($log)" >&2
exit 1
