#!/usr/bin/env bash
# Builds, starts the stub server, then the program against it (when there is no display: under Xvfb, with the
# jwm window manager for the tray icon and minimising).
set -eu
cd "$(dirname "$0")"
dotnet build MicroBlog.slnx >/dev/null
. stubs/server/up.sh
command -v xdg-open >/dev/null || export PATH="$PWD/stubs/browser:$PATH"
export LD_PRELOAD="$PWD/stubs/native/bin/libshellexec.so"
cd Micro_BlogApp/bin/Debug
# Stands in for Windows naming a process after its .exe: each copy runs under a copy of mono named Micro_BlogApp,
# so that Process.GetProcessesByName finds every running copy (copied once, not while a copy runs).
[ -x Micro_BlogApp ] || cp "$(readlink -f "$(command -v mono)")" Micro_BlogApp
if [ -n "${DISPLAY:-}" ]; then ./Micro_BlogApp Micro_BlogApp.exe; else xvfb-run -a sh -c 'jwm & ./Micro_BlogApp Micro_BlogApp.exe'; fi
