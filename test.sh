#!/usr/bin/env bash
# Builds everything, starts the stand-ins, runs the xunit tests under Mono and Xvfb, stops the
# stand-ins, and prints "N passed, N failed" as its last line.
cd "$(dirname "$0")"
./build.sh || { echo "0 passed, 1 failed"; exit 1; }
. ./services.sh
rm -rf .run/mariadb
services_start || { services_stop; echo "0 passed, 1 failed"; exit 1; }
# The forms' fonts are drawn with free fonts of the same measure (fonts.conf).
export LANG=en_GB.UTF-8 MONO_IOMAP=all FONTCONFIG_FILE="$PWD/fonts.conf"
# The runner runs from out/, so that Application.StartupPath is the program's folder (RPT/, DOC/) as
# when the program itself runs.
RUNNER="$(ls -d ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48)"
cp -u "$RUNNER"/xunit.console.exe* "$RUNNER"/xunit.runner.*.dll out/
rm -f .run/results.xml
# A window manager (openbox) maximizes the maximized windows as on a desktop.
xvfb-run -a -s "-screen 0 1366x768x24" sh -c '(openbox >/dev/null 2>&1 &); sleep 1; exec mono "$@"' sh \
  out/xunit.console.exe out/Tests.dll -noshadow -xml .run/results.xml "$@"
rc=$?
services_stop
python3 - .run/results.xml <<'PY'
import sys, xml.etree.ElementTree as ET
try:
    a = ET.parse(sys.argv[1]).getroot().find('assembly')
    t, f = int(a.get('total')), int(a.get('failed')) + int(a.get('errors'))
    print(f"{t - f - int(a.get('skipped'))} passed, {f} failed")
except Exception:
    print("0 passed, 1 failed")
PY
exit $rc
