#!/usr/bin/env bash
# Builds the whole solution and runs every test under Mono (with an X display for WinForms).
set -eu
cd "$(dirname "$0")"
dotnet build EnterpriseApplications.sln -nologo -v q
# PostgreSQL, database/ and the SQL Server stand-in; stopped at the end when this run started them.
SERVICES_UP=0
bash database/services.sh status && SERVICES_UP=1
cleanup() {
  [ -z "${XVFB_PID:-}" ] || kill "$XVFB_PID" 2>/dev/null || true
  [ "$SERVICES_UP" = 1 ] || bash database/services.sh stop
}
trap cleanup EXIT
bash database/services.sh start
export MONO_IOMAP=all
if [ -z "${DISPLAY:-}" ]; then
  Xvfb :99 -screen 0 1280x1024x24 >/dev/null 2>&1 &
  XVFB_PID=$!
  export DISPLAY=:99
  sleep 1; for _ in $(seq 50); do [ -e /tmp/.X11-unix/X99 ] && break; sleep 0.2; done
fi
set +e
mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe \
  tests/bin/Debug/EnterpriseApplications.Tests.dll -noshadow | tee /tmp/xunit-$$.log
rc=${PIPESTATUS[0]}
set -e
# The plain closing line: "N passed, N failed".
awk '/Total: /{gsub(",","");for(i=1;i<=NF;i++){if($i=="Total:")t=$(i+1);if($i=="Errors:")e=$(i+1);if($i=="Failed:")f=$(i+1);if($i=="Skipped:")s=$(i+1)}} END{printf "%d passed, %d failed, %d skipped\n", t-f-e-s, f+e, s}' /tmp/xunit-$$.log
rm -f /tmp/xunit-$$.log
exit $rc
