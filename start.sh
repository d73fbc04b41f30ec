#!/usr/bin/env bash
# Builds, starts the stub server, then the program against it (under Xvfb when there is no display).
set -eu
cd "$(dirname "$0")"
dotnet build MicroBlog.slnx >/dev/null
. stubs/server/up.sh
command -v xdg-open >/dev/null || export PATH="$PWD/stubs/browser:$PATH"
export LD_PRELOAD="$PWD/stubs/native/bin/libshellexec.so"
cd 001_MicroBlogApp/bin/Debug
if [ -n "${DISPLAY:-}" ]; then mono Micro_BlogApp.exe; else xvfb-run -a mono Micro_BlogApp.exe; fi
