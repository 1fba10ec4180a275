#!/usr/bin/env bash
# Builds everything and runs the tests under Mono (with Xvfb where there is no display).
set -eo pipefail
cd "$(dirname "$0")"
dotnet build VLoad.slnx -nologo -v q
# Under Mono each thread lays out its text in a Pango font map of its own (see the file's comment).
mkdir -p stubs/libgdiplus/bin
gcc -shared -fPIC -O2 -o stubs/libgdiplus/bin/threadfontmap.so stubs/libgdiplus/threadfontmap.c \
  -ldl -l:libpangoft2-1.0.so.0 -l:libpangocairo-1.0.so.0 -l:libgobject-2.0.so.0
pkgs=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
# The runner runs from the tests' folder, so the program finds its files (profileDb.vdb, help)
# beside Application.StartupPath as it does beside VLoad.exe.
bin=tests/VLoad.Tests/bin/Debug/net48
cp -n "$pkgs"/xunit.runner.console/2.9.3/tools/net48/xunit.* "$bin/"
# A test run that hangs is ended after 20 minutes.
run=(timeout 1200 env LD_PRELOAD="$PWD/stubs/libgdiplus/bin/threadfontmap.so" mono "$bin/xunit.console.exe" "$bin/VLoad.Tests.dll" -noshadow -parallel none)
export MONO_IOMAP=all
if [ -z "$DISPLAY" ]; then xvfb-run -a "${run[@]}"; else "${run[@]}"; fi
