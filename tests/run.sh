#!/usr/bin/env bash
# Builds everything and runs the tests with xunit's console runner under mono: in Xvfb for the
# forms, with the modem-line shim from stubs/ preloaded for the serial test. The tests start the
# device stand-in and its socat bridge themselves.
set -eu
cd "$(dirname "$0")/.."
dotnet build rfControl.slnx -nologo -v q
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
xvfb-run -a env LD_PRELOAD="$PWD/stubs/bin/Debug/net48/modemShim.so" \
    mono "${packages%/}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    tests/bin/Debug/net48/usbLan.Tests.dll -parallel none "$@"
