#!/usr/bin/env bash
# Installs what is missing (Debian packages), builds the solution and runs every test under Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
need=""
for p in mono-complete xvfb xauth unixodbc libsqliteodbc; do
  dpkg -s "$p" >/dev/null 2>&1 || need="$need $p"
done
if [ -n "$need" ]; then
  apt-get update -q && DEBIAN_FRONTEND=noninteractive apt-get install -y -q $need
fi
dotnet build DradaRen.sln -c Debug -nologo -v q
runner="$(ls -d "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48)/xunit.console.exe"
export MONO_IOMAP=all
xvfb-run -a mono "$runner" tests/DradaRen.Tests/bin/Debug/net48/DradaRen.Tests.dll -parallel none "$@" | tee /tmp/dradaren-tests.log
summary=$(grep -E "Total: [0-9]+" /tmp/dradaren-tests.log | tail -1)
total=$(echo "$summary" | sed -E 's/.*Total: ([0-9]+).*/\1/')
failed=$(echo "$summary" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
errors=$(echo "$summary" | sed -E 's/.*Errors: ([0-9]+).*/\1/')
echo "$((total - failed)) passed, $((failed + errors)) failed"
[ "$total" -gt 0 ] && [ "$failed" -eq 0 ] && [ "$errors" -eq 0 ]
