#!/bin/sh
# Stand-in for the bank's update server: a static HTTP server on 127.0.0.1:8091 over veri/
# (downloadlinks.csv, then the bank and branch lists it points at, in ISO-8859-9).
exec /usr/bin/python3 -m http.server 8091 --bind 127.0.0.1 --directory "$(dirname "$0")/veri"
