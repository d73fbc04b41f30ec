#!/usr/bin/env bash
# Builds and runs the uninstaller; Windows Installer is played by the stand-in stubs/msiexec, put where it looks (/msiexec.exe under Mono).
set -eu
cd "$(dirname "$0")"
dotnet build UninStall/UninStall.csproj >/dev/null
dotnet build stubs/msiexec/msiexec.csproj >/dev/null
cp stubs/msiexec/bin/Debug/msiexec.exe /msiexec.exe
mono UninStall/bin/Debug/UninStall.exe | cat
