#!/usr/bin/env bash
# Installs what is missing, builds Backend.sln and runs its tests under Mono.
set -eu
cd "$(dirname "$0")"
missing=""
for p in mono:mono-complete openssl:openssl; do command -v "${p%%:*}" >/dev/null || missing="$missing ${p#*:}"; done
if [ -n "$missing" ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $missing >/dev/null
fi
export MONO_IOMAP=all
stubs/SIServer/make-cert.sh
dotnet test Backend.sln
