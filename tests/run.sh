#!/usr/bin/env bash
# Builds the solution and runs the xunit tests under Mono and Xvfb, one test class a process (the
# windows share Mono's WinForms and GDI+ state); ends with "N passed, N failed".
set -u
cd "$(dirname "$0")/.."
export MONO_IOMAP=all LANG=pt_BR.UTF-8
dotnet build Estacao.sln -nologo -v q || exit 1
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
passed=0; bad=0
for classe in $(grep -ho "public class [A-Za-z]*Tests\b" tests/Estacao.Tests/*.cs | awk '{print $3}' | sort); do
    # Each run saves its settings in a store of its own.
    export XDG_DATA_HOME=$(mktemp -d)
    out=$(mktemp)
    timeout 600 xvfb-run -a mono "$runner" tests/Estacao.Tests/bin/Debug/net48/Estacao.Tests.dll -noshadow \
        -class "Estacao.Tests.$classe" 2>&1 | tee "$out"
    line=$(grep -E "Total: [0-9]+" "$out" | tail -n 1)
    if [ -z "$line" ]; then echo "$classe: the run ended without a summary"; bad=$((bad + 1)); continue; fi
    total=$(echo "$line" | sed -E 's/.*Total: ([0-9]+).*/\1/')
    errors=$(echo "$line" | sed -E 's/.*Errors: ([0-9]+).*/\1/')
    failed=$(echo "$line" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
    skipped=$(echo "$line" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
    passed=$((passed + total - failed - skipped)); bad=$((bad + failed + errors))
done
echo "$passed passed, $bad failed"
[ "$bad" -eq 0 ]
