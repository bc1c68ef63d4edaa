#!/usr/bin/env bash
# Starts the program under Mono: builds it and the stand-ins it talks to (stubs/), writes connStr.config for the
# database in src/bin/Debug/net48/Dane (created from sql/*.sql on first open), starts the stand-in servers on this
# machine, points the program's settings at them and runs GARRILIA.exe (under Xvfb when there is no display).
set -euo pipefail
cd "$(dirname "$0")"
for p in src/GARRILIA.csproj stubs/UpdateServer stubs/DictServer stubs/PomocZdalna stubs/JpkGateway stubs/EDeklaracjeGateway; do
  dotnet build -nologo -v q "$p" >/dev/null
done
bin=$PWD/src/bin/Debug/net48
stub() { echo "$PWD/stubs/$1/bin/Debug/net48"; }
mkdir -p "$bin/Dane" "$bin/Pomoc"
cp "$(stub PomocZdalna)/PomocZdalna.exe" "$bin/Pomoc/PomocRENRONEX.exe"
cp "$(stub PomocZdalna)/PomocZdalna.exe" "$bin/Pomoc/RustDesk.exe"
[ -f "$bin/connStr.config" ] || cat > "$bin/connStr.config" <<XML
<?xml version="1.0" encoding="utf-8" standalone="yes"?>
<Polaczenia Wersja="2">
  <Polaczenie>
    <Nazwa>Lokalna</Nazwa>
    <Serwer>$bin/Dane</Serwer>
    <Baza>GARRILIA</Baza>
    <Login>sa</Login>
    <Haslo></Haslo>
  </Polaczenie>
</Polaczenia>
XML

trap 'kill $(jobs -p) 2>/dev/null' EXIT
(cd "$(stub UpdateServer)" && exec mono UpdateServer.exe 8088) &
(cd "$(stub DictServer)" && exec mono DictServer.exe http://localhost:8089/Pliki/XMLSlowniki/) &
mono "$(stub JpkGateway)/JpkGateway.exe" 8181 &
mono "$(stub EDeklaracjeGateway)/EDeklaracjeGateway.exe" 8182 &

export MONO_IOMAP=all
# The program is meant to run under its users' Polish culture (Mono takes it from LANG): decimal comma, Polish dates.
export LANG=pl_PL.UTF-8
export GARRILIA_UpdateIniUrl=http://127.0.0.1:8088/Pliki/update.ini
export P88XMLSLOWNIKI_URL=http://localhost:8089/Pliki/XMLSlowniki
export GARRILIA_JPK_BramkaTest=http://localhost:8181/api/Storage/ GARRILIA_JPK_Bramka=http://localhost:8181/api/Storage/
export GARRILIA_UBD_BramkaTest=http://localhost:8182/ubd/ GARRILIA_UBD_Bramka=http://localhost:8182/ubd/
export GARRILIA_UBD_BramkaTest_stara=http://localhost:8182/bramka/ GARRILIA_UBD_Bramka_stara=http://localhost:8182/bramka/
run=()
[ -n "${DISPLAY:-}" ] || run=(xvfb-run -a)
"${run[@]}" mono "$bin/GARRILIA.exe" "$@"
