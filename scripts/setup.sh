#!/usr/bin/env bash
# Installs the Debian packages the build, the tests and the start need (only those missing).
set -e
pkgs="mono-devel libmono-system-windows-forms4.0-cil libgdiplus xvfb xauth trayer gcc libc6-dev libx11-dev"
missing=""
for p in $pkgs; do dpkg -s "$p" >/dev/null 2>&1 || missing="$missing $p"; done
if [ -n "$missing" ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $missing
fi
