#!/bin/bash
# Builds and starts the program against its database, setting the database up first when it is
# not there yet. Run as root, on an X display.
set -e
cd "$(dirname "$0")"
bash setup.sh
dotnet build src -v q -nologo
mono src/bin/Debug/net48/CarouselDemo.exe
