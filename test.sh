#!/usr/bin/env bash
# Builds everything, starts the replacement services and the web app on 127.0.0.1, and runs all tests.
# Ends with a line "N passed, N failed".
set -u
cd "$(dirname "$0")"
root=$PWD
export MONO_IOMAP=all
logs=/tmp/rms-logs; mkdir -p "$logs"

# build
dotnet build stubs/ComplianceService -c Release -nologo -v q > "$logs/build.log" 2>&1 || { cat "$logs/build.log"; echo "0 passed, 1 failed"; exit 1; }
status=0
for p in LorlaDor/LorlaDor.csproj RMS/RMS.csproj RMS/RMS.Web.csproj tests/*/*.csproj; do
  [ -f "$p" ] || continue
  echo "== build $p"
  dotnet build "$p" -nologo -v q > "$logs/build.log" 2>&1 || { cat "$logs/build.log"; status=1; }
done
[ $status = 0 ] || { echo "0 passed, 1 failed"; exit 1; }

# replacement services: compliance + datasource (5080), FTP store (2121), X display (:99); the web app (8080)
. scripts/services.sh || { echo "0 passed, 1 failed"; exit 1; }
port_open 8080 || scripts/web.sh start > "$logs/web.log" 2>&1 || cat "$logs/web.log" /tmp/rms-web-8080/fastcgi.log

# tests
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
passed=0; failed=0
for dll in tests/*/bin/Debug/net48/*.Tests.dll; do
  name=$(basename "$dll" .dll)
  rm -f "$logs/$name.xml"
  mono "$runner" "$dll" -noshadow -xml "$logs/$name.xml"
  p=$(grep -o '<assembly [^>]*' "$logs/$name.xml" | grep -o ' passed="[0-9]*"' | grep -o '[0-9]*')
  f=$(grep -o '<assembly [^>]*' "$logs/$name.xml" | grep -o ' failed="[0-9]*"' | grep -o '[0-9]*')
  e=$(grep -o '<assembly [^>]*' "$logs/$name.xml" | grep -o ' errors="[0-9]*"' | grep -o '[0-9]*')
  passed=$((passed + ${p:-0})); failed=$((failed + ${f:-1} + ${e:-0}))
done
echo "$passed passed, $failed failed"
[ "$failed" = 0 ]
