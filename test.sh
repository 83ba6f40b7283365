#!/bin/sh
# Builds Quechua, its stand-ins and its tests into build/tests, and runs the tests under Xvfb.
set -e
here=$(cd "$(dirname "$0")" && pwd)
dotnet build "$here/tests/Quechua.Tests.csproj" -nologo -v q -c Release -o "$here/build/tests"
"$here/stubs/build.sh" "$here/build/tests"
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
runner="$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
MONO_BROWSER_ENGINE=webkit xvfb-run -a mono "$runner" "$here/build/tests/Quechua.Tests.dll" -parallel none -noshadow "$@"
