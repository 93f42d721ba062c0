#!/usr/bin/env bash
# Builds and starts the desktop site monitor. Arguments go to the program (-h starts it hidden,
# in the tray). Without an X display it starts Xvfb on :99.
set -e
cd "$(dirname "$0")"
dotnet build src/SiteMonitor.csproj -nologo -v q
# Mono keeps HKEY_CURRENT_USER in files; the preferences dialog opens this Run key.
mkdir -p ~/.mono/registry/CurrentUser/software/microsoft/windows/currentversion/run
if [ -z "${DISPLAY:-}" ]; then
    Xvfb :99 -screen 0 1024x768x24 >/dev/null 2>&1 &
    export DISPLAY=:99
    sleep 1
fi
exec mono src/bin/Debug/net48/SiteMonitor.exe "$@"
