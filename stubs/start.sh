#!/usr/bin/env bash
# Starts RF24_Tool under Mono against the RF module stand-in (rf_module.py): builds
# serial_lines.so and the program, starts the module in the background (its options pass
# through, such as --port or --remote), runs the program with serial_lines.so preloaded on
# $DISPLAY, or under xvfb-run where there is none, and stops the module when the window closes.
set -e
here=$(cd "$(dirname "$0")" && pwd)
cc -shared -fPIC -o "$here/serial_lines.so" "$here/serial_lines.c" -ldl
dotnet build "$here/../src/RF24_Tool.csproj" -c Release -nologo -v q
python3 "$here/rf_module.py" "$@" &
module=$!
trap 'kill $module 2>/dev/null' EXIT
run=(env LD_PRELOAD="$here/serial_lines.so" MONO_IOMAP=all mono "$here/../src/bin/Release/net48/RF24_Tool.exe")
if [ -n "$DISPLAY" ]; then "${run[@]}"; else xvfb-run -a "${run[@]}"; fi
