#!/usr/bin/env bash
# Builds everything, starts the SQL Server stand-in on a fresh database, runs the xunit tests under
# Mono (on Xvfb when there is no display) and prints "N passed, N failed".
set -uo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all FONTCONFIG_FILE="$PWD/BraneVex/fonts.conf"
export BRANEVEX_SQL_PORT=${BRANEVEX_SQL_PORT:-14331}
WORK=$(mktemp -d)

# SKIP_BUILD=1 runs what an earlier run built
if [ -z "${SKIP_BUILD:-}" ]; then
  dotnet build stubs/SqlServerStandIn -o bin/standin -v q -nologo > "$WORK/build.log" 2>&1 \
    && dotnet build tests/BraneVex.Tests/BraneVex.Tests.csproj -v q -nologo >> "$WORK/build.log" 2>&1
  if [ $? -ne 0 ]; then grep -E "error|Error" "$WORK/build.log" | sort -u | head -50; echo "0 passed, 1 failed"; exit 1; fi
fi

dotnet bin/standin/SqlServerStandIn.dll --port "$BRANEVEX_SQL_PORT" --data "$WORK/db" \
  --init BraneVex/db/schema.sql --init BraneVex/db/seed.sql \
  --init stubs/BillingService/company.sql --init stubs/OtherPrograms/records.sql > "$WORK/standin.log" 2>&1 &
STANDIN=$!
trap 'kill $STANDIN 2>/dev/null; rm -rf "$WORK"' EXIT
for i in $(seq 1 120); do grep -q listening "$WORK/standin.log" && break; sleep 0.5; done

# the runner sits beside the tests, so Application.StartupPath finds register.txt
cp -n "$(dirname "$(find ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472 -name xunit.console.exe)")"/* bin/
# one runner per test class, so a crash of Mono's libgdiplus in one class (seen: a double free in
# GdipDeleteFont) is run again instead of losing the whole run; extra arguments run as one (e.g. -class X)
export MONO_DEBUG=no-gdb-backtrace
if [ $# -gt 0 ]; then CLASSES=("$*"); else
  mapfile -t CLASSES < <(grep -l "\[Fact\|\[Theory" tests/BraneVex.Tests/*.cs | xargs grep -ho "^    public class [A-Za-z0-9_]*" | grep "Tests$" | sed "s/.* /-class BraneVex.Tests./")
fi
# the tests' own temp folder: the files they make and the folder the program's file dialogs then open, away from
# the pipes and sockets other processes leave in /tmp (Mono's file dialog stops on them)
mkdir -p "$WORK/home" "$WORK/tmp"
cat > "$WORK/run-all.sh" <<EOS
n=0
for c in "\$@"; do
  n=\$((n+1))
  for try in 1 2; do
    rm -f "$WORK/r\$n.xml"
    HOME="$WORK/home" TMPDIR="$WORK/tmp" timeout -k 30 ${TEST_TIMEOUT:-600} mono bin/xunit.console.exe bin/BraneVex.Tests.dll -noshadow -verbose -xml "$WORK/r\$n.xml" \$c \
      | tee "$WORK/c\$n.log" | grep -v "\[STARTING\]\|\[FINISHED\]"
    rc=\${PIPESTATUS[0]}
    [ -s "$WORK/r\$n.xml" ] && break
    # a runner that stops without results (a libgdiplus crash) or hangs past its time (seen once in CI) runs again once
    echo "runner \$([ \$rc -eq 124 ] && echo timed out || echo stopped) without results (\$c) (try \$try of 2) in \$(grep "\[STARTING\]" "$WORK/c\$n.log" | tail -1)"
  done
done
EOS
if [ -n "${DISPLAY:-}" ]; then bash "$WORK/run-all.sh" "${CLASSES[@]}"; else xvfb-run -a -s "-screen 0 1920x1200x24" bash "$WORK/run-all.sh" "${CLASSES[@]}"; fi
python3 - "$WORK" ${#CLASSES[@]} <<'PY'
import sys, os, xml.etree.ElementTree as ET
passed = failed = 0
for i in range(1, int(sys.argv[2]) + 1):
    try:
        a = ET.parse(os.path.join(sys.argv[1], f"r{i}.xml")).getroot().find('assembly')
        passed += int(a.get('passed')); failed += int(a.get('failed')) + int(a.get('errors', 0))
    except Exception:
        failed += 1
print(f"{passed} passed, {failed} failed")
sys.exit(1 if failed else 0)
PY
