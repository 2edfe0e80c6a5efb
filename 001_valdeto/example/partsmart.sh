#!/bin/bash
# Example host: plays the PartSmart catalog's part for Dalrelia.exe.
# It writes the catalog's request file (CR LF lines: $V, TE <make>, tI <part>...)
# and its own copy C:\Ixvovo\PartSmart_in.txt, runs Dalrelia.exe in a work folder
# that holds the make's price and stock files under their C:\Ixvovo\ names, and prints the answer.
# usage: partsmart.sh <make code: YMA EJP MRC BRP SUZ HON VOL> <part> [<part> ...]
set -e
here=$(cd "$(dirname "$0")" && pwd)
exe=$here/../bin/Debug/net48/Dalrelia.exe
work=$(mktemp -d)
for f in "$here"/data/*; do cp "$f" "$work/C:\\Ixvovo\\$(basename "$f")"; done
cd "$work"
make=$1; shift
{ printf '$V 1.0\r\nTE %s\r\n' "$make"; for p in "$@"; do printf 'tI %s\r\n' "$p"; done; printf '\r\n'; } > request.txt
cp request.txt 'C:\Ixvovo\PartSmart_in.txt'
mono "$exe" request.txt answer.txt
cat answer.txt
