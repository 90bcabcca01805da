#!/bin/bash
# Builds the solution and runs the tests under Mono and Xvfb; closes with "N passed, N failed".
set -o pipefail
cd "$(dirname "$0")/.."
dotnet build SimpleSheets.sln -nologo -v q -clp:ErrorsOnly || exit 1
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
out=$(mktemp)
# A temp folder of this run's own: the program's single-instance lock lives there, so runs side by side don't meet.
export TMPDIR=$(mktemp -d)
# The tests run several windowed threads in one process: Mono's X input method filter is not safe across them (it crashed now and then).
export MONO_WINFORMS_XIM_STYLE=disabled
xvfb-run -a mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
  tests/SimpleSheets.Tests/bin/Debug/net48/SimpleSheets.Tests.dll -noshadow -parallel none 2>&1 | tee "$out"
status=$?
total=$(grep -oE 'Total: [0-9]+' "$out" | tail -1 | grep -oE '[0-9]+')
failed=$(grep -oE 'Failed: [0-9]+' "$out" | tail -1 | grep -oE '[0-9]+')
errors=$(grep -oE 'Errors: [0-9]+' "$out" | tail -1 | grep -oE '[0-9]+')
skipped=$(grep -oE 'Skipped: [0-9]+' "$out" | tail -1 | grep -oE '[0-9]+')
total=${total:-0}; failed=$(( ${failed:-0} + ${errors:-0} )); skipped=${skipped:-0}
echo "$(( total - failed - skipped )) passed, $failed failed"
[ "$status" -eq 0 ] && [ "$total" -gt 0 ] && [ "$failed" -eq 0 ]
