#!/bin/bash
# Starts the tests' WebDAV server (Debian's apache2 with mod_dav, mod_dav_fs, mod_ssl) on
# 127.0.0.1:28080 (http) and 127.0.0.1:28443 (https, self-signed certificate), basic auth user
# davuser / dav-pw. Idempotent; run as root. State folder: $WEBDAV_STATE (default below).
set -e
STATE=${WEBDAV_STATE:-/var/tmp/bindings-tests/webdav}
CONF=$(cd "$(dirname "$0")" && pwd)/webdav.conf
mkdir -p "$STATE/dav" "$STATE/lock"
[ -f "$STATE/server.crt" ] || openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj /CN=127.0.0.1 \
    -keyout "$STATE/server.key" -out "$STATE/server.crt" 2>/dev/null
[ -f "$STATE/htpasswd" ] || htpasswd -bc "$STATE/htpasswd" davuser dav-pw 2>/dev/null
chown -R www-data:www-data "$STATE/dav" "$STATE/lock"
up() { (exec 3<>/dev/tcp/127.0.0.1/28443) 2>/dev/null; }
if up; then echo "webdav: already running"; exit 0; fi
rm -f "$STATE/httpd.pid"
apache2 -f "$CONF" -C "Define STATE $STATE" -k start
for i in $(seq 50); do
    if up; then echo "webdav: up"; exit 0; fi
    sleep 0.2
done
echo "webdav: did not start"; cat "$STATE/error.log"; exit 1
