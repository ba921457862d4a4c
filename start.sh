#!/usr/bin/env bash
# Starts the bench (tester, PLC and MES stand-ins on loopback), then the station program.
# Usage: ./start.sh [--ch1-leak <Pa>] [--ch2-leak <Pa>]   (needs an X display, e.g. xvfb-run -a ./start.sh)
set -euo pipefail
cd "$(dirname "$0")"
dotnet build WELNOVIA.slnx -v q -nologo
export MONO_IOMAP=all
mono stubs/Bench/bin/Debug/net48/Bench.exe "$@" &
bench=$!
trap 'kill $bench 2>/dev/null' EXIT INT TERM
sleep 1
cd src/bin/Debug/net48
mono WELNOVIA.exe
