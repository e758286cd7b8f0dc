#!/bin/sh
# Starts the program against the GPRS device stand-in: stubs/Device.exe on a pty that socat
# makes at /tmp/gprs-device, with stubs/ptyfix.so preloaded so that Mono's SerialPort opens it.
# Arguments, if any, replace the stand-in's state: PASSWORD DI1..DI6 AI0_RAW GAIN OFFSET DO0DO1.
cd "$(dirname "$0")/.."
socat pty,raw,echo=0,link=/tmp/gprs-device "EXEC:mono stubs/Device.exe ${*:-123456 101001 2.5 2 0.5 00}" &
sleep 1
echo "Port: /tmp/gprs-device  Password: ${1:-123456}"
LD_PRELOAD="$PWD/stubs/ptyfix.so" mono src/bin/Debug/GPRS_Utility.exe
kill $!
