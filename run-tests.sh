#!/usr/bin/env bash
# Restores, builds the solution and runs the tests under Mono in Xvfb.
# Database settings for the tests: GALTARIO_DB_HOST/PORT/USER/PASSWORD (defaults 127.0.0.1, 3306, galtario, galtario).
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build GaltaRio.sln -nologo -v:q -clp:ErrorsOnly
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
results=tests/GaltaRio.Tests/bin/results.xml
# Now and then libgdiplus crashes while Mono shuts down, after the results are written, and Mono's crash
# reporter then hangs: the run is stopped 60 s after the results file appears, and the file decides.
# Should Mono abort on a native fault before any results are written (seen: libgdiplus' Pango font cache
# corrupted while two threads measured text), or hang with none after 5 minutes (a full run takes about one),
# the run is started again, at most twice.
for attempt in 1 2 3; do
  status=0
  rm -f "$results"
  setsid xvfb-run -a mono "$runner" tests/GaltaRio.Tests/bin/Debug/GaltaRio.Tests.dll -parallel none -noappdomain \
    -xml "$results" &
  pid=$!
  since=
  start=$SECONDS
  while kill -0 "$pid" 2>/dev/null; do
    if [ -z "$since" ] && [ -s "$results" ]; then since=$SECONDS; fi
    if [ -z "$since" ] && (( SECONDS - start > 300 )); then
      echo "the test process wrote no results in 5 minutes: stopped"
      kill -KILL -- "-$pid" 2>/dev/null || true
      break
    fi
    if [ -n "$since" ] && (( SECONDS - since > 60 )); then
      echo "the test process did not end after writing its results: stopped"
      kill -KILL -- "-$pid" 2>/dev/null || true
      break
    fi
    sleep 2
  done
  wait "$pid" || status=$?
  if [ -n "$since" ] && (( SECONDS - since > 60 )); then status=0; fi
  [ -s "$results" ] && break
  echo "the test process ended without results (exit $status): run $attempt of 3"
done
python3 - <<'PY'
import xml.etree.ElementTree as ET
a = ET.parse("tests/GaltaRio.Tests/bin/results.xml").getroot().find("assembly")
total, failed, skipped = int(a.get("total")), int(a.get("failed")) + int(a.get("errors", "0")), int(a.get("skipped"))
print(f"{total - failed - skipped} passed, {failed} failed, {skipped} skipped")
raise SystemExit(1 if failed else 0)
PY
exit $status
