#!/usr/bin/env bash
# Starts the program: the service stand-in, then the device console on the app's launcher screen.
# Extra arguments go to the device (e.g. --data DIR for its data folder).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build CalvoMex.sln -v q -nologo
dotnet stubs/TapServer/bin/Debug/net10.0/TapServer.dll &
server=$!
trap 'kill $server 2>/dev/null' EXIT
sleep 2
dotnet stubs/Device/bin/Debug/net10.0/CalvoMex.Device.dll "$@"
