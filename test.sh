#!/bin/bash
# Builds the program, the stand-in library and the tests, and runs the tests against the
# database that setup.sh prepares, on Xvfb when no X display is set. Run as root.
set -e
cd "$(dirname "$0")"
bash setup.sh
if [ -z "$DISPLAY" ]; then
    Xvfb :99 >/dev/null 2>&1 &
    trap "kill $!" EXIT
    export DISPLAY=:99
    sleep 2
fi
dotnet test
