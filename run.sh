#!/bin/sh
# Starts the utility on the device stand-in: ./device, copied from stubs/device on first start.
set -e
cd "$(dirname "$0")"
exe=src/bin/Debug/net48/WINPAC_Utility.exe
if [ ! -f "$exe" ] || [ -n "$(find src stubs -newer "$exe" -type f ! -path '*/bin/*' ! -path '*/obj/*' | head -n 1)" ]; then
    dotnet build src/WINPAC_Utility.csproj
fi
[ -d device ] || cp -a stubs/device device
export WINPAC_DEVICE="$PWD/device" MONO_REGISTRY_PATH="$PWD/device/registry" MONO_IOMAP=all
if [ ! -e /System_Disk ] || [ -L /System_Disk ]; then
    ln -sfn "$PWD/device/System_Disk" /System_Disk 2>/dev/null || true
fi
if [ -z "$DISPLAY" ]; then
    exec xvfb-run -a -s "-screen 0 1024x768x24" mono "$PWD/$exe"
fi
exec mono "$PWD/$exe"
