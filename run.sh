#!/bin/sh
# Builds Quechua and its stand-ins into build/app and starts it from the current folder,
# where it reads and writes its settings file, QuechuaSettings.xml.
set -e
here=$(cd "$(dirname "$0")" && pwd)
dotnet build "$here/src/Quechua.csproj" -nologo -v q -c Release -o "$here/build/app"
"$here/stubs/build.sh" "$here/build/app"
MONO_BROWSER_ENGINE=webkit exec mono "$here/build/app/Quechua.exe"
