#!/bin/sh
# Stops the servers that baslat.sh started.
for p in /tmp/ftp.pid /tmp/sshd-stub.pid /tmp/tinyproxy-stub.pid; do [ -f $p ] && kill $(cat $p) 2>/dev/null; rm -f $p; done
