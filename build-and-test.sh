#!/usr/bin/env bash
# Builds everything and runs the tests under Mono (with Xvfb where there is no display).
set -eo pipefail
cd "$(dirname "$0")"
dotnet build VLoad.slnx -nologo -v q
pkgs=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
# The runner runs from the tests' folder, so the program finds its files (profileDb.vdb, help)
# beside Application.StartupPath as it does beside VLoad.exe.
bin=tests/VLoad.Tests/bin/Debug/net48
cp -n "$pkgs"/xunit.runner.console/2.9.3/tools/net48/xunit.* "$bin/"
# A test run that hangs is ended after 20 minutes.
run=(timeout 1200 mono "$bin/xunit.console.exe" "$bin/VLoad.Tests.dll" -noshadow -parallel none)
export MONO_IOMAP=all
if [ -z "$DISPLAY" ]; then xvfb-run -a "${run[@]}"; else "${run[@]}"; fi
