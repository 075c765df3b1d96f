#!/usr/bin/env bash
# Starts OpenSSH's sshd on 127.0.0.1 as the SFTP server for tests and tries (run as root).
# Test user evritec, password evritec, upload folder /home/evritec/upload; port SFTP_PORT (2222).
# The host key's fingerprint, in the spelling SFTP_PrzeslijPlik takes, goes to $KATALOG/odcisk.
set -euo pipefail
PORT=${SFTP_PORT:-2222}
KATALOG=/tmp/evritec-sftp
mkdir -p "$KATALOG" /run/sshd
if [ -f "$KATALOG/sshd.pid" ]; then kill "$(cat "$KATALOG/sshd.pid")" 2>/dev/null || true; sleep 1; fi
id evritec >/dev/null 2>&1 || useradd -m -s /bin/sh evritec
echo 'evritec:evritec' | chpasswd
install -d -o evritec -g evritec /home/evritec/upload
[ -f "$KATALOG/klucz" ] || ssh-keygen -q -t ed25519 -N '' -f "$KATALOG/klucz"
echo "ssh-ed25519 255 $(ssh-keygen -l -E sha256 -f "$KATALOG/klucz.pub" | awk '{print $2}' | sed 's/^SHA256://')" > "$KATALOG/odcisk"
cat > "$KATALOG/sshd_config" <<KONF
Port $PORT
ListenAddress 127.0.0.1
HostKey $KATALOG/klucz
PidFile $KATALOG/sshd.pid
UsePAM no
PasswordAuthentication yes
KbdInteractiveAuthentication no
AllowUsers evritec
Subsystem sftp internal-sftp
KONF
/usr/sbin/sshd -f "$KATALOG/sshd_config"
echo "sshd: 127.0.0.1:$PORT, odcisk: $(cat "$KATALOG/odcisk")"
