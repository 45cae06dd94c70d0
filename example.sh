#!/usr/bin/env bash
# Starts the stand-in servers in the background, runs the example against them on localhost, then stops them.
# Run ./test.sh first (it builds everything). Usage: ./example.sh [CONSOLE_PASSWORD]  (the stand-ins expect "secret")
set -uo pipefail
cd "$(dirname "$0")"

out=$(mktemp)
mono stubs/StandIns/bin/Debug/net48/StandIns.exe localhost 8710 8720 secret >"$out" 2>&1 &
standins=$!
trap 'kill $standins 2>/dev/null; rm -f "$out"' EXIT
for _ in $(seq 100); do grep -q "stand-ins ready" "$out" && break; sleep 0.1; done
cat "$out"

mono example/bin/Debug/net48/Example.exe localhost 8710 8720 "${1:-secret}"
