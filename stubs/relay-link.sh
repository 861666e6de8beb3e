#!/bin/sh
# Stands in for the serial cable to a relay: a pseudo-terminal pair made by socat, with the
# program's end linked as a /dev/ttyUSB* name (so SerialPort.GetPortNames() lists it) and the
# relay stand-in (stubs/RelayStub) answering on the other end.
#
# Usage: stubs/relay-link.sh TIPO VERSAO [--regs FILE] [--senha N] [--id N]
#   e.g. stubs/relay-link.sh 335 11.05      (a 6100-5; the arguments are RelayStub's, see
#        stubs/RelayStub/Program.cs)
# The program's end is $RELAY_PORT (default /dev/ttyUSB9); the stand-in's end is
# $RELAY_STUB_PTY (default /tmp/relay-stub-pty). Build the stand-in first (dotnet build stubs/RelayStub/RelayStub.csproj)
# and start the program with LD_PRELOAD=stubs/ptyshim/ptyshim.so (gcc -shared -fPIC -o
# stubs/ptyshim/ptyshim.so stubs/ptyshim/ptyshim.c -ldl) so that Mono's SerialPort opens the pty.
# Stop it with SIGTERM or Ctrl-C: both socat and the stand-in end.
cd "$(dirname "$0")/.." || exit 1
PORTA=${RELAY_PORT:-/dev/ttyUSB9}
STUB_PTY=${RELAY_STUB_PTY:-/tmp/relay-stub-pty}
EXE=${RELAY_STUB_EXE:-$(ls stubs/RelayStub/bin/*/net48/RelayStub.exe 2>/dev/null | head -n 1)}
if [ -z "$EXE" ]; then
    echo "relay-link.sh: RelayStub.exe not built (dotnet build stubs/RelayStub/RelayStub.csproj)" >&2
    exit 1
fi

rm -f "$STUB_PTY" "$PORTA"
socat -d -d pty,raw,echo=0,link="$STUB_PTY" pty,raw,echo=0,link="$PORTA" &
SOCAT=$!
STUB=
trap 'kill $STUB $SOCAT 2>/dev/null; rm -f "$STUB_PTY" "$PORTA"' EXIT
trap 'exit 143' TERM INT

i=0
while [ ! -e "$STUB_PTY" ] || [ ! -e "$PORTA" ]; do
    i=$((i + 1))
    if [ $i -gt 100 ]; then
        echo "relay-link.sh: socat made no pty pair" >&2
        exit 1
    fi
    sleep 0.05
done
stty -F "$STUB_PTY" raw -echo

mono "$EXE" "$STUB_PTY" "$@" &
STUB=$!
wait $STUB
