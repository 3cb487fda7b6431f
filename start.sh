#!/usr/bin/env bash
# Starts the program with its stand-ins: MariaDB, the SQL Server stand-in, the SMTP server and the
# web stand-in, and Xvfb when there is no display. Arguments are passed to the program (for
# example a relaunch flag such as REST#ASAPPOS). The stand-ins stop when the program ends.
cd "$(dirname "$0")"
./build.sh || exit 1
. ./services.sh
services_start || { services_stop; exit 1; }
trap services_stop EXIT
export LANG=en_GB.UTF-8 MONO_IOMAP=all FONTCONFIG_FILE="$PWD/fonts.conf"
cd out
# The database the settings file names (the company code) must exist: on the first start it is
# created empty through the SQL Server stand-in (creating one that exists fails and is ignored).
setting() { sed -n -E "s/.*key=\"$1\" value=\"([^\"]*)\".*/\1/p" "Y S T.exe.config"; }
csharp -r:System.Data.dll -e "var c = new System.Data.SqlClient.SqlConnection(\"initial catalog=master;uid=$(setting SqlUid);password=$(setting SqlPwd);server=$(setting ServerName)\"); c.Open(); try { new System.Data.SqlClient.SqlCommand(\"create database [$(setting CompCode)]\", c).ExecuteNonQuery(); } catch (System.Data.SqlClient.SqlException) { } c.Close();" || exit 1
# Without a display: Xvfb, with a window manager (openbox) that maximizes the maximized windows.
if [ -n "$DISPLAY" ]; then mono "Y S T.exe" "$@"; else
  xvfb-run -a -s "-screen 0 1366x768x24" sh -c '(openbox >/dev/null 2>&1 &); sleep 1; exec mono "$@"' sh "Y S T.exe" "$@"; fi
