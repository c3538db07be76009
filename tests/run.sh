#!/usr/bin/env bash
# Builds once, then runs each test in a test host of its own: the program keeps global state
# (UserConfig, timers, download threads) that one test must not hand on to the next.
set -uo pipefail
cd "$(dirname "$0")"
dotnet build demo1.Tests.csproj || exit 1
passed=0
failed=0
for test in $(dotnet test demo1.Tests.csproj --no-build --list-tests | sed -n 's/^    \(demo1\.Tests\.[A-Za-z0-9_.]*\)$/\1/p'); do
    if timeout 300 dotnet test demo1.Tests.csproj --no-build --filter "FullyQualifiedName=$test" > run.log 2>&1; then
        passed=$((passed + 1))
        echo "passed: $test"
    else
        failed=$((failed + 1))
        echo "FAILED: $test"
        cat run.log
    fi
done
rm -f run.log
echo "$passed passed, $failed failed"
[ "$passed" -gt 0 ] && [ "$failed" -eq 0 ]
