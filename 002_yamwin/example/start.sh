#!/bin/bash
# Starts YAMWIN.exe as a new user would: copies the Yamaha data of 002_yamwin/data into a fresh work folder
# (a fresh copy is a current price file: the program checks the date of yamqdisc.txt), gives Mono a fresh
# registry (a fresh HOME) so the program makes its own first-use settings, and runs it in that folder.
# Arguments go to the program: a part number to look up at the start.
set -e
here=$(cd "$(dirname "$0")" && pwd)
export PATH="$here/../../stubs:$PATH"
exe=$here/../bin/Debug/net48/YAMWIN.exe
work=$(mktemp -d)
cp "$here"/../data/* "$work"/
touch "$work/yamqdisc.txt"
cd "$work"
echo "YAMWIN data folder: $work"
HOME=$(mktemp -d) exec mono "$exe" "$@"
