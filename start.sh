#!/usr/bin/env bash
# Starts LorvoVex under Mono with the stand-ins of stubs/ (see README): the Windows programs and
# regedit on PATH, the keys every Windows has, and the update server on 127.0.0.1 as http_proxy.
set -euo pipefail
cd "$(dirname "$0")"
export PATH="$PWD/stubs/bin:$PATH"
regedit.exe /s stubs/windows.reg
exec 3< <(exec python3 -u stubs/updates/server.py 0)
server=$!
read -r _ _ address <&3
export http_proxy="http://$address"
trap 'kill $server' EXIT
# The program keeps its files (C:\Users\Public\...) in the working folder: its own.
cd src/bin/Debug/net48
mono LorvoVex.exe "$@"
