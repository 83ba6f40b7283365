#!/bin/sh
# Builds the stand-ins (see README.md) into the folder given:
# libuser32.so from user32.c, and mono-webkit.dll from MonoWebKit.cs.
set -e
stubs=$(cd "$(dirname "$0")" && pwd)
gcc -shared -fPIC -o "$1/libuser32.so" "$stubs/user32.c"
dotnet build "$stubs/mono-webkit.csproj" -nologo -v q -c Release -o "$1"
