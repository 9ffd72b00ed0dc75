#!/usr/bin/env bash
# Builds everything, starts the SQL Server stand-in on a fresh database, runs the xunit tests under
# Mono (on Xvfb when there is no display) and prints "N passed, N failed".
set -uo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all FONTCONFIG_FILE="$PWD/001_BraneVexForms/fonts.conf"
export BRANEVEX_SQL_PORT=${BRANEVEX_SQL_PORT:-14331}
WORK=$(mktemp -d)

# SKIP_BUILD=1 runs what an earlier run built
if [ -z "${SKIP_BUILD:-}" ]; then
  dotnet build stubs/SqlServerStandIn -o bin/standin -v q -nologo > "$WORK/build.log" 2>&1 \
    && dotnet build tests/BraneVex.Tests/BraneVex.Tests.csproj -v q -nologo >> "$WORK/build.log" 2>&1
  if [ $? -ne 0 ]; then grep -E "error|Error" "$WORK/build.log" | sort -u | head -50; echo "0 passed, 1 failed"; exit 1; fi
fi

dotnet bin/standin/SqlServerStandIn.dll --port "$BRANEVEX_SQL_PORT" --data "$WORK/db" \
  --init 001_BraneVexForms/db/schema.sql --init 001_BraneVexForms/db/seed.sql \
  --init stubs/BillingService/company.sql > "$WORK/standin.log" 2>&1 &
STANDIN=$!
trap 'kill $STANDIN 2>/dev/null; rm -rf "$WORK"' EXIT
for i in $(seq 1 120); do grep -q listening "$WORK/standin.log" && break; sleep 0.5; done

# the runner sits beside the tests, so Application.StartupPath finds register.txt
cp -n "$(dirname "$(find ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472 -name xunit.console.exe)")"/* bin/
# extra arguments go to the runner (e.g. -class BraneVex.Tests.StartTests)
RUN="timeout ${TEST_TIMEOUT:-1800} mono bin/xunit.console.exe bin/BraneVex.Tests.dll -noshadow -xml $WORK/result.xml $*"
mkdir -p "$WORK/home"
if [ -n "${DISPLAY:-}" ]; then HOME="$WORK/home" $RUN; else HOME="$WORK/home" xvfb-run -a $RUN; fi
python3 - "$WORK/result.xml" <<'PY'
import sys, xml.etree.ElementTree as ET
try:
    a = ET.parse(sys.argv[1]).getroot().find('assembly')
    passed, failed = int(a.get('passed')), int(a.get('failed')) + int(a.get('errors', 0))
except Exception:
    passed, failed = 0, 1
print(f"{passed} passed, {failed} failed")
sys.exit(1 if failed else 0)
PY
