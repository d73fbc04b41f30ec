#!/usr/bin/env bash
# Builds, starts the stub server, then the program against it (under Xvfb when there is no display).
set -eu
cd "$(dirname "$0")"
dotnet build MicroBlog.slnx >/dev/null
port=${STUB_PORT:-18080}
python3 stubs/server/server.py "$port" & server=$!
trap 'kill $server' EXIT
for i in $(seq 50); do (echo > /dev/tcp/127.0.0.1/$port) 2>/dev/null && break; sleep 0.2; done
export http_proxy=http://127.0.0.1:$port
command -v xdg-open >/dev/null || export PATH="$PWD/stubs/browser:$PATH"
export LD_PRELOAD="$PWD/stubs/native/bin/libshellexec.so"
cd 001_MicroBlogApp/bin/Debug
if [ -n "${DISPLAY:-}" ]; then mono Micro_BlogApp.exe; else xvfb-run -a mono Micro_BlogApp.exe; fi
