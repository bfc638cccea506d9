#!/usr/bin/env bash
# Stand-in of the insurer's SOAP server: makes its self-signed HTTPS certificate for localhost (localhost.pfx, no password)
# and has Mono trust it (cert-sync --user). Run once per machine and user; the stand-in's build copies the .pfx beside it.
set -eu
cd "$(dirname "$0")"
if [ ! -f localhost.pfx ]; then
  openssl req -x509 -newkey rsa:2048 -nodes -keyout localhost.key -out localhost.pem -days 3650 \
    -subj /CN=localhost -addext subjectAltName=DNS:localhost >/dev/null 2>&1
  openssl pkcs12 -export -in localhost.pem -inkey localhost.key -out localhost.pfx -passout pass: \
    -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1 >/dev/null
fi
# cert-sync keeps a BTLS store entry whose file name (the subject hash) it already has, so an older certificate for
# localhost would stay there in place of this one: drop it first.
rm -f "$HOME/.config/.mono/new-certs/Trust/$(openssl x509 -subject_hash -noout -in localhost.pem).0"
cert-sync --user localhost.pem >/dev/null
