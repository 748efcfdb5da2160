#!/usr/bin/env bash
# Builds everything and runs all tests under Mono and Xvfb (see README.md).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build ProgramTool.slnx -nologo -v q
gcc -shared -fPIC -o stubs/ptyshim.so stubs/ptyshim.c
cd tests/bin/Debug/net48
export MONO_IOMAP=all LD_PRELOAD="$PWD/../../../../stubs/ptyshim.so"
set +e
xvfb-run -a mono xunit.console.exe ProgramTool.Tests.dll -parallel none -noappdomain 2>&1 | tee /tmp/programtool-tests.log
status=${PIPESTATUS[0]}
set -e
summary=$(grep -a -E "Total: [0-9]+" /tmp/programtool-tests.log | tail -1)
total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$summary")
failed=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<<"$summary")
errors=$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<<"$summary")
echo "$((total - failed - errors)) passed, $((failed + errors)) failed"
exit "$status"
