#!/usr/bin/env bash
# Device stand-in start script, not part of the product. Builds the solution if needed (with the
# stand-in and its modem-line shim), starts the instrument stand-in on 127.0.0.1:5100 and the socat
# bridge at /dev/ttyUSB0 unless they are running, then runs the test program with the form named
# by the first argument (attenuatorForm, phaseShifterForm, switchForm, multichannelAttenuatorForm),
# the shim preloaded. Without a display it runs in Xvfb.
#   bash stubs/start.sh switchForm
set -eu
# -noreset as in tests/run.sh: no reset that could drop the form's display connection.
[ -n "${DISPLAY:-}" ] || exec xvfb-run -a -s "-screen 0 1280x1024x24 -noreset" bash "$0" "$@"
here=$(cd "$(dirname "$0")" && pwd)
out=$here/bin/Debug/net48
program=$here/../TestDll.controlInterface/bin/Debug/net48/TestDllcontrolInterface.exe
[ -f "$program" ] && [ -f "$out/modemShim.so" ] || dotnet build "$here/../rfControl.slnx" -nologo -v q
if ! pgrep -f "deviceStandIn.exe 5100" > /dev/null; then
    setsid nohup mono "$out/deviceStandIn.exe" 5100 > /tmp/deviceStandIn.log 2>&1 &
    for i in $(seq 50); do (: < /dev/tcp/127.0.0.1/5100) 2> /dev/null && break; sleep 0.2; done
fi
if ! pgrep -f "link=/dev/ttyUSB0" > /dev/null; then
    setsid nohup socat pty,link=/dev/ttyUSB0,raw,echo=0 tcp:127.0.0.1:5100 > /tmp/deviceBridge.log 2>&1 &
    for i in $(seq 50); do [ -e /dev/ttyUSB0 ] && break; sleep 0.1; done
fi
LD_PRELOAD=$out/modemShim.so exec mono "$program" "${1:-attenuatorForm}"
