#!/usr/bin/env bash
# Builds nordelio and its tests and runs them on Mono under Xvfb, with the service stand-in.
set -eo pipefail
cd "$(dirname "$0")/.."
pid=$(bash stubs/welmetix/baslat.sh)
trap '[ -z "$pid" ] || kill "$pid"' EXIT
dotnet build tests/nordelio.Tests.csproj -v q -nologo
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" tests/bin/Debug/net48/nordelio.Tests.dll | tee "${TMPDIR:-/tmp}/nordelio-tests.log"
awk -F'[:,] *' '/Total:/ { print $2 - $4 - $6 - $8 " passed, " $4 + $6 " failed" }' "${TMPDIR:-/tmp}/nordelio-tests.log"
