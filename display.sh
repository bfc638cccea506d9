#!/usr/bin/env bash
# Runs a command with an X display (Xvfb) and a loop that presses OK (Return) on each dialog it shows,
# as a user would; stops both afterwards. WelsaVan's Dispose and finalizers show a MessageBox.
n=90
while [ -e /tmp/.X$n-lock ]; do n=$((n + 1)); done
d=:$n
Xvfb "$d" -screen 0 1024x768x24 -nolisten tcp >/dev/null 2>&1 &
xvfb=$!
sleep 1
( while kill -0 "$xvfb" 2>/dev/null; do DISPLAY=$d xdotool key Return >/dev/null 2>&1; sleep 0.5; done ) &
presser=$!
DISPLAY=$d "$@"
rc=$?
kill "$presser" "$xvfb" 2>/dev/null
wait "$presser" "$xvfb" 2>/dev/null
exit $rc
