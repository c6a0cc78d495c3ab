#!/usr/bin/env bash
# Builds the solution and runs every test under Mono; starts Xvfb when no display is set.
set -e
cd "$(dirname "$0")"
dotnet build DLC02.sln -nologo -v q -clp:ErrorsOnly
if [ -z "$DISPLAY" ]; then
  Xvfb :97 -screen 0 1280x1024x24 >/dev/null 2>&1 &
  trap "kill $!" EXIT
  export DISPLAY=:97
  sleep 1
fi
runner="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
mono "$runner" tests/DLC02.Tests/bin/Debug/net48/DLC02.Tests.dll -parallel none "$@"
