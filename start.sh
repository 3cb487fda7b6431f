#!/usr/bin/env bash
# Starts the program with its stand-ins: MariaDB, the SQL Server stand-in, the SMTP server and the
# web stand-in, and Xvfb when there is no display. Arguments are passed to the program (for
# example a relaunch flag such as REST#ASAPPOS). The stand-ins stop when the program ends.
cd "$(dirname "$0")"
./build.sh || exit 1
. ./services.sh
services_start || { services_stop; exit 1; }
trap services_stop EXIT
export LANG=en_GB.UTF-8 MONO_IOMAP=all
cd out
if [ -n "$DISPLAY" ]; then mono "Y S T.exe" "$@"; else xvfb-run -a -s "-screen 0 1366x768x24" mono "Y S T.exe" "$@"; fi
