#!/usr/bin/env bash
# Builds the solution and runs the xunit tests under Mono and Xvfb; ends with "N passed, N failed".
set -u
cd "$(dirname "$0")/.."
export MONO_IOMAP=all LANG=pt_BR.UTF-8
# Each run saves its settings in a store of its own.
export XDG_DATA_HOME=$(mktemp -d)
dotnet build Estacao.sln -nologo -v q || exit 1
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
out=$(mktemp)
timeout 1500 xvfb-run -a mono "$runner" tests/Estacao.Tests/bin/Debug/net48/Estacao.Tests.dll -noshadow 2>&1 | tee "$out"
line=$(grep -E "Total: [0-9]+" "$out" | tail -n 1)
total=$(echo "$line" | sed -E 's/.*Total: ([0-9]+).*/\1/')
errors=$(echo "$line" | sed -E 's/.*Errors: ([0-9]+).*/\1/')
failed=$(echo "$line" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
skipped=$(echo "$line" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
[ -n "$line" ] || { echo "0 passed, 1 failed"; exit 1; }
bad=$((failed + errors))
echo "$((total - failed - skipped)) passed, $bad failed"
[ "$bad" -eq 0 ]
