#!/usr/bin/env bash
# Installs what is missing, builds everything and runs the tests against the stub server.
set -eu
cd "$(dirname "$0")"
need=""
command -v mono >/dev/null || need="$need mono-complete"
command -v xvfb-run >/dev/null || need="$need xvfb xauth"
command -v gcc >/dev/null || need="$need gcc"
if [ -n "$need" ]; then apt-get update && apt-get install -y $need; fi
dotnet build MicroBlog.slnx
port=${STUB_PORT:-18080}
python3 stubs/server/server.py "$port" & server=$!
trap 'kill $server' EXIT
for i in $(seq 50); do (echo > /dev/tcp/127.0.0.1/$port) 2>/dev/null && break; sleep 0.2; done
cp stubs/msiexec/bin/Debug/msiexec.exe /msiexec.exe
# the runner is copied beside the tests, so that the program's folder (config/) is theirs
cp -r "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net472/* tests/bin/Debug/
export http_proxy=http://127.0.0.1:$port PATH="$PWD/stubs/browser:$PATH" XDG_OPEN_LOG="$PWD/tests/bin/opened.log"
xvfb-run -a env LD_PRELOAD="$PWD/stubs/native/bin/libshellexec.so" mono tests/bin/Debug/xunit.console.exe tests/bin/Debug/Tests.dll -noshadow -xml tests/bin/results.xml
python3 -c "import xml.etree.ElementTree as E; a=E.parse('tests/bin/results.xml').getroot().find('assembly'); print(a.get('passed'), 'passed,', a.get('failed'), 'failed')"
