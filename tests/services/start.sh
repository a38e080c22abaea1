#!/bin/bash
# Starts the local servers that the tests use (each tests/services/*.sh but this one), on 127.0.0.1 only.
set -e
here="$(cd "$(dirname "$0")" && pwd)"
for part in "$here"/*.sh; do
	[ "$(basename "$part")" = start.sh ] && continue
	bash "$part"
done
