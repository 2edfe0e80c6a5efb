#!/usr/bin/env python3
# Example client: plays the parts catalog's part for YAMWIN_CONSOLE.exe. For each part it connects to
# 127.0.0.1:13000, sends the $V, SE and sI lines (each value padded to the 15 characters the server reads)
# and prints the answer up to QUIT.
# usage: catalog.py <part> [<part> ...]
import socket, sys

for part in sys.argv[1:]:
    with socket.create_connection(("127.0.0.1", 13000)) as s:
        s.sendall(("$V %-15s\r\nSE %-15s\r\nsI %-15s\r\n" % ("1.0", "YMA", part)).encode("ascii"))
        answer = b""
        while not answer.endswith(b"QUIT\n"):
            data = s.recv(4096)
            if not data:
                break
            answer += data
        print(answer.decode("ascii"), end="")
