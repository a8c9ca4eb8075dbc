#!/usr/bin/env bash
# Builds the solution and runs the tests under Mono and Xvfb; ends with "N passed, N failed".
set -u
cd "$(dirname "$0")/.."
dotnet build GARTEDOR.slnx -nologo -v q -clp:NoSummary || { echo "0 passed, 1 failed"; exit 1; }
# The runner is copied beside the tests (see the project file): the start-up folder is then the tests' bin/.
runner=tests/GARTEDOR.Tests/bin/xunit.console.exe
export MONO_IOMAP=all
out=$(xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" tests/GARTEDOR.Tests/bin/GARTEDOR.Tests.dll -noappdomain -parallel none 2>&1)
rc=$?
echo "$out"
sum=$(echo "$out" | grep -E 'Total: [0-9]+' | tail -n 1)
total=$(echo "$sum" | sed -E 's/.*Total: ([0-9]+).*/\1/'); failed=$(echo "$sum" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
errors=$(echo "$sum" | sed -E 's/.*Errors: ([0-9]+).*/\1/'); skipped=$(echo "$sum" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
[ -n "$sum" ] || { echo "0 passed, 1 failed"; exit 1; }
echo "$((total - failed - errors - skipped)) passed, $((failed + errors)) failed"
[ "$rc" -eq 0 ] && [ "$((failed + errors))" -eq 0 ]
