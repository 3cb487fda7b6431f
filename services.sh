#!/usr/bin/env bash
# Starts and stops the stand-ins the program runs against (sourced by test.sh and start.sh):
#   MariaDB on a unix socket with its own data folder under .run/,
#   the SQL Server stand-in (stubs/SqlServer) on 127.0.0.1:$YST_SQL_PORT,
#   the SMTP server (Debian's python3-aiosmtpd) on 127.0.0.1:$YST_SMTP_PORT, writing what it receives to .run/mail.log,
#   the web stand-in (stubs/web) on 127.0.0.1:$YST_WEB_PORT.
ROOT="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
RUN="$ROOT/.run"
: "${YST_SQL_PORT:=1433}" "${YST_SMTP_PORT:=2525}" "${YST_WEB_PORT:=8089}"
export YST_SQL_PORT YST_SMTP_PORT YST_WEB_PORT
export YST_MARIADB_SOCKET="$RUN/mariadb.sock"
export YST_SPOOL="$RUN/spool"
export YST_WEB_DATA="$RUN/web"

wait_for() { # wait_for <seconds> <command...>
  local n=$(( $1 * 10 )); shift
  until "$@" >/dev/null 2>&1; do n=$((n-1)); [ $n -le 0 ] && return 1; sleep 0.1; done
}

services_start() {
  mkdir -p "$RUN" "$YST_SPOOL"
  if [ ! -d "$RUN/mariadb" ]; then
    mariadb-install-db --no-defaults --datadir="$RUN/mariadb" --auth-root-authentication-method=normal \
      --skip-test-db >"$RUN/mariadb-install.log" 2>&1 || { cat "$RUN/mariadb-install.log"; return 1; }
  fi
  mkdir -p "$RUN/tmp"
  mariadbd --no-defaults --user="$(id -un)" --datadir="$RUN/mariadb" --socket="$YST_MARIADB_SOCKET" \
    --tmpdir="$RUN/tmp" --skip-networking --pid-file="$RUN/mariadb.pid" --lower-case-table-names=1 \
    --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci \
    --log-error="$RUN/mariadb.err" >/dev/null 2>&1 &
  wait_for 30 test -S "$YST_MARIADB_SOCKET" || { echo "MariaDB did not start"; cat "$RUN/mariadb.err"; return 1; }
  dotnet "$ROOT/out/sqlserver/SqlServerStandIn.dll" --port "$YST_SQL_PORT" --mariadb-socket "$YST_MARIADB_SOCKET" \
    >"$RUN/sqlserver.log" 2>&1 &
  echo $! >"$RUN/sqlserver.pid"
  wait_for 30 bash -c "exec 3<>/dev/tcp/127.0.0.1/$YST_SQL_PORT" || { echo "SQL Server stand-in did not start"; cat "$RUN/sqlserver.log"; return 1; }
  /usr/bin/python3 -u -m aiosmtpd -n -c aiosmtpd.handlers.Debugging stdout -l "127.0.0.1:$YST_SMTP_PORT" >"$RUN/mail.log" 2>&1 &
  echo $! >"$RUN/smtp.pid"
  python3 "$ROOT/stubs/web/server.py" "$YST_WEB_PORT" "$YST_WEB_DATA" >"$RUN/web.log" 2>&1 &
  echo $! >"$RUN/web.pid"
  wait_for 10 bash -c "exec 3<>/dev/tcp/127.0.0.1/$YST_WEB_PORT" || { echo "web stand-in did not start"; cat "$RUN/web.log"; return 1; }
  # Point the program's settings file (the build made it) at these services.
  sed -i -E -e "s#(key=\"ServerName\" value=\")[^\"]*#\\1127.0.0.1,$YST_SQL_PORT#" \
    -e "s#(key=\"SyncServiceUrl\" value=\")[^\"]*#\\1http://127.0.0.1:$YST_WEB_PORT/sync/api/#" \
    -e "s#(key=\"LicenceServiceUrl\" value=\")[^\"]*#\\1http://127.0.0.1:$YST_WEB_PORT/licensing/api/#" "$ROOT/out/Y S T.exe.config"
}

services_stop() {
  for p in web smtp sqlserver mariadb; do
    [ -f "$RUN/$p.pid" ] && kill "$(cat "$RUN/$p.pid")" 2>/dev/null
    rm -f "$RUN/$p.pid"
  done
  wait_for 30 bash -c "! test -S '$YST_MARIADB_SOCKET'"
}
