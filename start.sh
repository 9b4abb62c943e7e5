#!/usr/bin/env bash
# Builds VelleRix if needed and starts it from its own folder (the databases and settings lie
# beside VelleRix.exe); under Xvfb where there is no display.
cd "$(dirname "$0")" || exit 1
dotnet build src/VelleRix.csproj -nologo -v:q || exit 1
cd src/bin/Debug/net48 || exit 1
export MONO_IOMAP=all
if [ -z "${DISPLAY:-}" ]; then
  exec xvfb-run -a -s "-screen 0 1280x800x24" mono VelleRix.exe
fi
exec mono VelleRix.exe
