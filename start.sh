#!/usr/bin/env bash
# Starts TypeTutor the way the exam client does: builds, starts the OES stand-in on a loopback
# port and opens the exam client stand-in on it (a display is needed: DISPLAY, or xvfb-run -a).
# Usage: bash start.sh [ceid] [port]    ceid 1001, 1002 and 1003 are in stubs/OesServer/candidates.xml
set -e
cd "$(dirname "$0")"
ceid=${1:-1001}
url="http://127.0.0.1:${2:-8085}/OES/"
dotnet build TypeTutor.sln -v q -nologo
mono stubs/OesServer/bin/Debug/net48/OesServer.exe "$url" &
server=$!
trap 'kill $server' EXIT
sleep 2
mono stubs/ExamClient/bin/Debug/net48/ExamClient.exe "$url" "$ceid" 3 S1 T1
