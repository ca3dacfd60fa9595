#!/usr/bin/env bash
# Builds the program and its tests, runs them under Mono (needs an X display: see README),
# and ends with the line "N passed, N failed".
set -uo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/MemoAccelerator.Tests/MemoAccelerator.Tests.csproj -nologo -v q || exit 1
out=tests/MemoAccelerator.Tests/bin/Debug/net48
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
export HOME="$(mktemp -d)"   # a new database and settings for each run
mono "$runner" \
    "$out/MemoAccelerator.Tests.dll" -parallel none -noshadow 2>&1 | tee "$HOME/tests.log"
status=${PIPESTATUS[0]}
summary=$(grep -E 'Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+' "$HOME/tests.log" | tail -n 1)
total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$summary"); failed=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<<"$summary")
errors=$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<<"$summary"); skipped=$(sed -E 's/.*Skipped: ([0-9]+).*/\1/' <<<"$summary")
echo "$(( ${total:-0} - ${failed:-0} - ${skipped:-0} )) passed, $(( ${failed:-0} + ${errors:-0} )) failed"
[ -n "$summary" ] && [ "$status" -eq 0 ]
