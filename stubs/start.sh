#!/usr/bin/env bash
# Starts the program against the ECU stand-in (stubs/EcuStandIn, a stand-in for the ECU device,
# not the device): builds what is missing, links a socat pseudo-terminal pair's near end as
# /dev/ttyUSB0 (ECU_PORT), serves the far end with the stand-in, runs GalviVia.exe under Mono with
# the modem-line ioctl library preloaded, and ends what it started when the program closes.
# Lines typed here go to the stand-in: run, idle, stop (ignition on, engine stopped), mute, unmute,
# noadapter, adapter, dtc, fault N, fault off, blank (ECU not programmed). ECU_CYLINDERS=8
# presents the 8-injector unit.
set -euo pipefail
root="$(cd "$(dirname "$0")/.." && pwd)"
port="${ECU_PORT:-/dev/ttyUSB0}"
lib="$root/stubs/ptyioctl/bin/libptyioctl.so"
standin="$root/stubs/EcuStandIn/bin/Debug/net48/EcuStandIn.exe"
app="$root/GalviVia/bin/Debug/net48/GalviVia.exe"

if [ ! -f "$lib" ]; then
  mkdir -p "$(dirname "$lib")"
  gcc -shared -fPIC -O2 -o "$lib" "$root/stubs/ptyioctl/ptyioctl.c" -ldl
fi
[ -f "$standin" ] || dotnet build -nologo -v q "$root/stubs/EcuStandIn/EcuStandIn.csproj"
[ -f "$app" ] || dotnet build -nologo -v q "$root/GalviVia/GalviVia.csproj"

work="$(mktemp -d)"
pids=()
cleanup() {
  for pid in "${pids[@]}"; do kill "$pid" 2>/dev/null || true; done
  wait 2>/dev/null || true
  rm -rf "$work"
}
trap cleanup EXIT
trap 'exit 130' INT TERM

[ -L "$port" ] && [ ! -e "$port" ] && rm -f "$port"   # a link left by an earlier run
socat "pty,raw,echo=0,link=$port" "pty,raw,echo=0,link=$work/ecu" &
pids+=($!)
for _ in $(seq 50); do [ -e "$port" ] && [ -e "$work/ecu" ] && break; sleep 0.1; done
mono "$standin" "$work/ecu" <&0 &
pids+=($!)

run=()
[ -z "${DISPLAY:-}" ] && command -v xvfb-run >/dev/null && run=(xvfb-run -a)
cd "$(dirname "$app")"
LD_PRELOAD="$lib" MONO_IOMAP=all "${run[@]}" mono GalviVia.exe </dev/null
