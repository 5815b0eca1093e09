#!/usr/bin/env bash
# Starts the web service's stand-in on 127.0.0.1:8765 unless it already answers there, and
# prints the process id of the one it started. Its output goes to $TMPDIR/welmetix.log.
set -e
cd "$(dirname "$0")"
acik() { (exec 3<>/dev/tcp/127.0.0.1/8765) 2>/dev/null; }
acik && exit 0
dotnet build welmetix.csproj -v q -nologo >&2
mono bin/Debug/net48/welmetix.exe </dev/null >"${TMPDIR:-/tmp}/welmetix.log" 2>&1 &
pid=$!
for i in $(seq 50); do acik && break; sleep 0.2; done
echo "$pid"
