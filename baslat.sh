#!/usr/bin/env bash
# Starts nordelio on Mono, with the web service's stand-in (stubs/welmetix) on this machine.
set -e
cd "$(dirname "$0")"
bash stubs/welmetix/baslat.sh >/dev/null
dotnet build src/nordelio.csproj -v q -nologo
exec mono src/bin/Debug/net48/nordelio.exe
