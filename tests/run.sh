#!/usr/bin/env bash
# Builds Enterprise.sln, starts the stand-ins the tests need, and runs every test assembly under Mono with
# xunit.runner.console 2.9.3 (under Xvfb, since some tests open forms). Closes with "N passed, N failed".
set -euo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
export MONO_EVENTLOG_TYPE="local:$PWD/tests/bin/eventlog"
mkdir -p tests/bin/eventlog
dotnet build Enterprise.sln -nologo -v q -clp:ErrorsOnly
stubs/SqlServer/start.sh
stubs/Limilabs/dovecot.sh start
stubs/ActiveDirectory/slapd.sh start
# The tests run in a day-first culture, as the README starts the programs: the licence check reads its stored
# dd/MM/yy date in the machine's culture. (Set after the stand-ins start, which don't need it.)
export LANG=en_GB.UTF-8
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
passed=0; failed=0; status=0
for dll in tests/bin/*.Tests/*.Tests.dll; do
  xml="tests/bin/$(basename "$dll" .dll).xml"
  rm -f "$xml"; ran=0
  xvfb-run -a mono "$runner" "$dll" -noshadow -parallel none -xml "$xml" || ran=1
  # Mono itself at times dies in its garbage collector (SIGSEGV) before the runner writes its results: that
  # assembly runs once more, and counts as it ends then.
  if [ ! -s "$xml" ]; then
    echo "$(basename "$dll"): the runner wrote no results; running it once more"
    ran=0
    xvfb-run -a mono "$runner" "$dll" -noshadow -parallel none -xml "$xml" || ran=1
  fi
  [ "$ran" -eq 0 ] || status=1
  t=$(grep -o 'total="[0-9]*"' "$xml" | head -1 | tr -dc 0-9)
  f=$(grep -o 'failed="[0-9]*"' "$xml" | head -1 | tr -dc 0-9)
  e=$(grep -o 'errors="[0-9]*"' "$xml" | head -1 | tr -dc 0-9)
  s=$(grep -o 'skipped="[0-9]*"' "$xml" | head -1 | tr -dc 0-9)
  passed=$((passed + t - f - s)); failed=$((failed + f + e))
done
echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ] && [ "$status" -eq 0 ]
