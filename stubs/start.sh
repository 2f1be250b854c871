#!/usr/bin/env bash
# Starts the portal stand-in on 127.0.0.1 and the program with its PortalAddress setting pointed
# at it; the stand-in stops when the program ends. Needs a display, else it runs under xvfb-run.
set -eu
cd "$(dirname "$0")/.."
dotnet build -v q src
dotnet build -v q stubs/Portal
mono stubs/Portal/bin/Debug/net48/Portal.exe USER secret 300 http://127.0.0.1:8731/ &
trap 'kill $!' EXIT
sed -i 's|key="PortalAddress" value="[^"]*"|key="PortalAddress" value="http://127.0.0.1:8731"|' src/bin/Debug/net48/App.exe.config
if [ -n "${DISPLAY:-}" ]; then
  mono src/bin/Debug/net48/App.exe "$@"
else
  xvfb-run -a mono src/bin/Debug/net48/App.exe "$@"
fi
