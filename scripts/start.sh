#!/usr/bin/env bash
# Starts AlleTec the way a person would: builds if needed, prepares the host state of the
# stand-ins in run/host-state (--fresh starts from the template and clears the saved settings),
# starts the update server stand-in, Xvfb and a system tray when there is no display.
# Other arguments go to the program (-W opens the main window at once).
set -e
root="$(cd "$(dirname "$0")/.." && pwd)"
cd "$root"
fresh=0
args=()
for a in "$@"; do
    if [ "$a" = "--fresh" ]; then fresh=1; else args+=("$a"); fi
done
out="$root/003_AlleTec/bin/Debug/net48"
if [ ! -f "$out/AlleTec.exe" ] || [ -n "$(find 001_BQCommonUtil/src 002_LogService/src 003_AlleTec stubs -newer "$out/AlleTec.exe" -type f -not -path '*/bin/*' -not -path '*/obj/*' | head -1)" ]; then
    dotnet build 003_AlleTec/AlleTec.csproj
fi
run="$root/run"
if [ "$fresh" = 1 ]; then
    rm -rf "$run/host-state" "$HOME/.mono/registry/CurrentUser/software/alletec"
fi
if [ ! -d "$run/host-state" ]; then
    mkdir -p "$run"
    cp -r stubs/host-state "$run/host-state"
fi
export ALLETEC_HOST_STATE="$run/host-state"
export MONO_IOMAP=all
if ! python3 -c 'import socket; socket.create_connection(("127.0.0.1", 8765), 1)' 2>/dev/null; then
    python3 -m http.server 8765 --bind 127.0.0.1 --directory stubs/update-server >"$run/update-server.log" 2>&1 &
fi
if [ -z "$DISPLAY" ]; then
    export DISPLAY=:77
    Xvfb :77 -screen 0 1600x900x24 >"$run/xvfb.log" 2>&1 &
    sleep 1
    trayer --edge bottom --align right --widthtype request --height 24 >"$run/trayer.log" 2>&1 &
    sleep 1
fi
cd "$out"
exec mono AlleTec.exe "${args[@]}"
