#!/bin/bash
# Starts Dweller on its stand-ins (./dweller.sh), or runs its tests on them (./dweller.sh test).
# Needs DISPLAY. Settings: DEVICE_REGISTRY (the device's registry folder), DWELLER_PORT (the
# catalog server stand-in's port on 127.0.0.1, 8080 by default), which http_proxy points at.
set -e
cd "$(dirname "$0")"
mkdir -p bin
gcc -shared -fPIC -o bin/libcoredll.so stubs/coredll.c
dotnet build $([ "$1" = test ] && echo tests || echo src) -nologo -v q
export LD_LIBRARY_PATH="$PWD/bin${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}" MONO_IOMAP=all
export DEVICE_REGISTRY="${DEVICE_REGISTRY:-$PWD/bin/registry}"
mkdir -p "$DEVICE_REGISTRY/HKLM/SOFTWARE/Apps"
port=${DWELLER_PORT:-8080}
export http_proxy=http://127.0.0.1:$port
python3 stubs/server.py $port & server=$!
trap 'kill $server' EXIT
if [ "$1" = test ]; then
	dotnet test tests --no-build
else
	mono src/bin/Debug/net48/Dweller.exe
fi
