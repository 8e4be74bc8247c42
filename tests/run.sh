#!/usr/bin/env bash
# Builds the solution and the tests, runs them under Mono; the last line is "N passed, N failed".
set -eu
cd "$(dirname "$0")/.."
export LANG=ru_RU.UTF-8; unset LC_ALL   # the Russian culture the client runs in (README: Start the client)
dotnet build BackEnd.sln -v q -nologo
dotnet build tests/Tests.csproj -v q -nologo
runner=$(ls -d ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472)
if [ -z "${DISPLAY:-}" ]; then   # the UI tests need an X server
  Xvfb :97 -screen 0 1280x1024x24 >/dev/null 2>&1 & xvfb=$!
  trap 'kill $xvfb' EXIT
  export DISPLAY=:97; sleep 1
fi
mkdir -p "$HOME/Desktop"   # where Mono's file dialog opens when the folder it remembers is gone; it refuses to open a file elsewhere
set +e
for try in 1 2; do   # Mono 6.8 was seen to crash (SIGSEGV in its runtime) now and then before the first test ended: once more then
  rm -f bin/TestResults.xml
  timeout 1200 env MONO_IOMAP=all mono "$runner/xunit.console.exe" bin/Tests.dll -noshadow -xml bin/TestResults.xml
  status=$?
  [ $status -eq 134 ] && [ ! -f bin/TestResults.xml ] && [ $try -eq 1 ] || break
  echo "the test runner crashed (status $status): running the tests again"
done
set -e
python3 - bin/TestResults.xml <<'PY'
import sys, xml.etree.ElementTree as ET
a = ET.parse(sys.argv[1]).getroot().find('assembly')
print('%s passed, %s failed' % (a.get('passed'), int(a.get('failed')) + int(a.get('errors'))))
PY
exit $status
