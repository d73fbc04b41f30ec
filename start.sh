#!/usr/bin/env bash
# Builds, starts the stub server, then the program against it (when there is no display: under Xvfb, with the
# jwm window manager for the tray icon and minimising).
set -eu
cd "$(dirname "$0")"
dotnet build MicroBlog.slnx >/dev/null
. stubs/server/up.sh
command -v xdg-open >/dev/null || export PATH="$PWD/stubs/browser:$PATH"
export LD_PRELOAD="$PWD/stubs/native/bin/libshellexec.so"
cd 001_MicroBlogApp/bin/Debug
if [ -n "${DISPLAY:-}" ]; then mono Micro_BlogApp.exe; else xvfb-run -a sh -c 'jwm & mono Micro_BlogApp.exe'; fi
