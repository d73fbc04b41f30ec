#!/usr/bin/env bash
# Installs what is missing, builds everything and runs the tests against the stub server.
set -eu
cd "$(dirname "$0")"
need=""
command -v mono >/dev/null || need="$need mono-complete"
command -v xvfb-run >/dev/null || need="$need xvfb xauth"
command -v jwm >/dev/null || need="$need jwm"
command -v gcc >/dev/null || need="$need gcc"
if [ -n "$need" ]; then apt-get update && apt-get install -y $need; fi
dotnet build MicroBlog.slnx
. stubs/server/up.sh
cp stubs/msiexec/bin/Debug/msiexec.exe /msiexec.exe
# the runner is copied beside the tests, so that the program's folder (config/) is theirs
cp -r "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net472/* tests/bin/Debug/
export PATH="$PWD/stubs/browser:$PATH" XDG_OPEN_LOG="$PWD/tests/bin/opened.log"
# under the jwm window manager, as start.sh runs the program: it minimises windows and shows the tray
xvfb-run -a sh -c 'jwm & LD_PRELOAD="$PWD/stubs/native/bin/libshellexec.so" mono tests/bin/Debug/xunit.console.exe tests/bin/Debug/Tests.dll -noshadow -xml tests/bin/results.xml'
python3 -c "import xml.etree.ElementTree as E; a=E.parse('tests/bin/results.xml').getroot().find('assembly'); print(a.get('passed'), 'passed,', a.get('failed'), 'failed')"
