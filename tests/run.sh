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
# Runs one test assembly (or one class of it) in a process group of its own, which ends with it, so what a
# crashed run started doesn't outlive it. Mono itself at times dies in its garbage collector (SIGSEGV) before the
# runner writes its results: that run is made once more, and counts as it ends then.
run() {
  local xml=$1; shift
  local try ran
  for try in 1 2; do
    rm -f "$xml"; ran=0
    setsid xvfb-run -a mono "$runner" "$@" -noshadow -parallel none -xml "$xml" & local pid=$!
    wait "$pid" || ran=1
    kill -- -"$pid" 2>/dev/null || true
    [ -s "$xml" ] && break
    echo "$(basename "$xml" .xml): the runner wrote no results (try $try of 2)"
  done
  [ "$ran" -eq 0 ] || status=1
  [ -s "$xml" ] || { failed=$((failed + 1)); return; }
  t=$(grep -o 'total="[0-9]*"' "$xml" | head -1 | tr -dc 0-9)
  f=$(grep -o 'failed="[0-9]*"' "$xml" | head -1 | tr -dc 0-9)
  e=$(grep -o 'errors="[0-9]*"' "$xml" | head -1 | tr -dc 0-9)
  s=$(grep -o 'skipped="[0-9]*"' "$xml" | head -1 | tr -dc 0-9)
  passed=$((passed + t - f - s)); failed=$((failed + f + e))
}
for dll in tests/bin/*.Tests/*.Tests.dll; do
  name=$(basename "$dll" .dll)
  if [ "$name" = evvoVo.Tests ]; then
    # The main program's forms: a class a process, so one process doesn't carry all their windows and images.
    for class in $(grep -lE '\[(Fact|Theory)' tests/$name/*.cs | xargs grep -ohE 'class [A-Za-z]+Tests' | cut -d' ' -f2 | sort -u); do
      run "tests/bin/$name.$class.xml" "$dll" -class "$name.$class"
    done
  else
    run "tests/bin/$name.xml" "$dll"
  fi
done
echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ] && [ "$status" -eq 0 ]
