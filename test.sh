#!/usr/bin/env bash
# Builds everything and runs the tests. Tests that create forms need X: without a display this
# starts Xvfb on :99 for the run.
set -eu
cd "$(dirname "$0")"
if [ -z "${DISPLAY:-}" ]; then
    Xvfb :99 -screen 0 1024x768x24 >/dev/null 2>&1 &
    xvfb=$!
    trap 'kill $xvfb 2>/dev/null || true' EXIT
    export DISPLAY=:99
    sleep 1
fi
dotnet test SiteMonitor.sln
