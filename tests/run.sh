#!/usr/bin/env bash
# Builds the program and its tests, runs them under Mono (needs an X display: see README),
# and ends with the line "N passed, N failed".
# Each test class runs in its own process with a new HOME (a new database and settings), as the program
# starts once per process; a class that hangs is stopped after ten minutes and counts as failed.
set -uo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/MemoAccelerator.Tests/MemoAccelerator.Tests.csproj -nologo -v q || exit 1
out=tests/MemoAccelerator.Tests/bin/Debug/net48
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
passed=0; failed=0
for class in $(grep -ho 'public class [A-Za-z]*Tests\b' tests/MemoAccelerator.Tests/*.cs | cut -d' ' -f3 | sort); do
    home="$(mktemp -d)"
    HOME="$home" timeout 600 mono "$runner" "$out/MemoAccelerator.Tests.dll" -parallel none -noshadow \
        -class "MyApplication.Tests.$class" 2>&1 | tee "$home/tests.log"
    status=${PIPESTATUS[0]}
    summary=$(grep -E 'Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+' "$home/tests.log" | tail -n 1)
    total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$summary"); fails=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<<"$summary")
    errors=$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<<"$summary"); skipped=$(sed -E 's/.*Skipped: ([0-9]+).*/\1/' <<<"$summary")
    passed=$(( passed + ${total:-0} - ${fails:-0} - ${skipped:-0} ))
    failed=$(( failed + ${fails:-0} + ${errors:-0} ))
    if [ -z "$summary" ] || [ "$status" -ne 0 ]; then
        echo "$class: no clean run (exit $status)"; [ "${fails:-0}" -gt 0 ] || failed=$(( failed + 1 ))
    fi
    rm -rf "$home"
done
echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ]
