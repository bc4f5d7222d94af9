#!/usr/bin/env bash
# Builds everything and runs the tests with xunit's console runner under mono: in Xvfb for the
# forms, with the modem-line shim from stubs/ preloaded for the serial test. The tests start the
# device stand-in and its socat bridge themselves.
set -eu
cd "$(dirname "$0")/.."
dotnet build rfControl.slnx -nologo -v q
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
# -noreset: Xvfb would reset when the first, short display connection of Mono's forms closes, and
# drop the forms' own connection if it came during that reset.
xvfb-run -a -s "-screen 0 1280x1024x24 -noreset" env LD_PRELOAD="$PWD/stubs/bin/Debug/net48/modemShim.so" \
    mono "${packages%/}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    tests/bin/Debug/net48/usbLan.Tests.dll -parallel none "$@"
