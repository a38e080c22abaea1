#!/bin/bash
# Starts the tests' SFTP server (Debian's openssh-server, config sshd.conf) on 127.0.0.1:22222 with
# the local account sftptest / sftptest-pw. Idempotent; run as root. State folder: $SSHD_STATE.
set -e
STATE=${SSHD_STATE:-/var/tmp/bindings-tests/sshd}
CONF=$(cd "$(dirname "$0")" && pwd)/sshd.conf
mkdir -p "$STATE" /run/sshd
for type in ecdsa rsa; do
    [ -f "$STATE/host_$type" ] || ssh-keygen -q -t $type -N '' -f "$STATE/host_$type"
done
id sftptest >/dev/null 2>&1 || useradd -m -s /bin/sh sftptest
echo 'sftptest:sftptest-pw' | chpasswd
mkdir -p /home/sftptest/files
chown -R sftptest:sftptest /home/sftptest
chmod 755 /home/sftptest
if [ -f "$STATE/sshd.pid" ] && kill -0 "$(cat "$STATE/sshd.pid")" 2>/dev/null; then
    echo "sshd: already running"; exit 0
fi
/usr/sbin/sshd -f "$CONF" -o PidFile="$STATE/sshd.pid" -o HostKey="$STATE/host_ecdsa" -o HostKey="$STATE/host_rsa" -E "$STATE/sshd.log"
for i in $(seq 50); do
    if (exec 3<>/dev/tcp/127.0.0.1/22222) 2>/dev/null; then echo "sshd: up"; exit 0; fi
    sleep 0.2
done
echo "sshd: did not start"; cat "$STATE/sshd.log"; exit 1
