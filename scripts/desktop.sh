#!/usr/bin/env bash
# Starts the environmental compliance desktop program: builds RMS/RMS.csproj when it is not built, starts the replacement
# services and an X display when they are not running (scripts/services.sh), then runs RMS.exe under Mono in the foreground.
# Closing the program ends the command and stops what it started, nothing else.  Usage: scripts/desktop.sh
set -u
cd "$(dirname "$0")/.."
exe=RMS/bin/desktop/Debug/net48/RMS.exe
[ -f $exe ] || dotnet build RMS/RMS.csproj -nologo -v q || exit 1
trap '[ -z "${started:-}" ] || kill $started 2> /dev/null' EXIT
. scripts/services.sh || exit 1
MONO_IOMAP=all mono $exe
