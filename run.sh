#!/usr/bin/env bash
# Builds the program if needed and starts it (under Mono). Without a display: xvfb-run -a ./run.sh
set -euo pipefail
cd "$(dirname "$0")"
dotnet build DradaRen/DradaRen.csproj -c Debug -nologo -v q >/dev/null
export MONO_IOMAP=all
exec mono DradaRen/bin/Debug/net48/DradaRen.exe "$@"
