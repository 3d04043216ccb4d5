#!/bin/sh
# Starts, on 127.0.0.1, the real servers that the bank's FTP and SFTP stand in for, and a proxy:
#   FTP  (Debian's python3-pyftpdlib)  port 2121, user ftpkullanici / ftpsifre, folder /tmp/ftpkok
#   SFTP (OpenSSH's sshd)              port 2222, user sftpkullanici / sftpsifre, its home folder
#   HTTP CONNECT proxy (tinyproxy)     port 8888
# Run as root (it adds the SFTP user). Stop them with durdur.sh.
D=$(cd "$(dirname "$0")" && pwd)
mkdir -p /tmp/ftpkok /run/sshd
/usr/bin/python3 -m pyftpdlib -i 127.0.0.1 -p 2121 -u ftpkullanici -P ftpsifre -d /tmp/ftpkok -w >/tmp/ftp.log 2>&1 &
echo $! >/tmp/ftp.pid
id sftpkullanici >/dev/null 2>&1 || useradd -m sftpkullanici
echo 'sftpkullanici:sftpsifre' | chpasswd
ssh-keygen -A >/dev/null
/usr/sbin/sshd -f "$D/sshd_config"
tinyproxy -c "$D/tinyproxy.conf"
sleep 1
