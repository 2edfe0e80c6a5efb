#!/bin/bash
# Starts YAMWIN_CONSOLE.exe (the lookup server on 127.0.0.1:13000) in a fresh work folder that holds the
# Yamaha price and stock files of the Dalrelia example (001_valdeto/example/data) under their C:\Ixvovo\ names.
# The server copies the catalog's request file C:\Ixvovo\PartSmart_in.txt on each lookup (PSNet_Files), which
# PartSmart leaves on the dealer's PC: an empty one stands in for it. Stop the server with Ctrl-C.
set -e
here=$(cd "$(dirname "$0")" && pwd)
exe=$here/../bin/Debug/net48/YAMWIN_CONSOLE.exe
work=$(mktemp -d)
for f in "$here"/../../001_valdeto/example/data/yam*.txt; do cp "$f" "$work/C:\\Ixvovo\\$(basename "$f")"; done
: > "$work/C:\\Ixvovo\\PartSmart_in.txt"
echo "work folder: $work"
cd "$work"
exec mono "$exe"
