#!/bin/sh
# Builds the program, the device stand-in (stubs/) and the tests, then runs the tests under Xvfb.
set -e
cd "$(dirname "$0")/.."
gcc -shared -fPIC -o stubs/ptyfix.so stubs/ptyfix.c -ldl
mcs -nologo -out:stubs/Device.exe stubs/Device.cs
xbuild /nologo /v:q tests/GPRS_Utility.Tests.csproj
xvfb-run -a env LD_PRELOAD="$PWD/stubs/ptyfix.so" nunit-console -nologo -noresult tests/bin/Debug/GPRS_Utility.Tests.dll
