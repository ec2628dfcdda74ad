#!/usr/bin/env bash
# Starts/stops what the tests and tries need: PostgreSQL 15 (a cluster of the run's own in .run/pgdata), the SQL of
# database/ (load.sh), and the SQL Server stand-in (stubs/SqlServer) on 127.0.0.1.
# Usage: database/services.sh start|stop|status     Settings: PG_PORT (55432), STANDIN_PORT (1433).
set -eu
cd "$(dirname "$0")/.."
RUN=$PWD/.run
PGBIN=/usr/lib/postgresql/15/bin
PG_PORT=${PG_PORT:-55432}
STANDIN_PORT=${STANDIN_PORT:-1433}
PGDATA=$RUN/pgdata
PIDFILE=$RUN/standin.pid
mkdir -p "$RUN"
if [ "$(id -u)" = 0 ]; then
  # PostgreSQL refuses to run as root: it runs as the user postgres (made when missing), in a folder it can reach.
  id -u postgres >/dev/null 2>&1 || useradd --system --no-create-home --shell /bin/sh postgres
  runuser -u postgres -- test -x "$RUN" || PGDATA=/tmp/enterprise-pgdata-$(printf %s "$PWD" | md5sum | cut -c1-8)
fi

as_pg() { if [ "$(id -u)" = 0 ]; then (cd / && runuser -u postgres -- "$@"); else "$@"; fi; }
pg_running() { [ -f "$PGDATA/PG_VERSION" ] && as_pg "$PGBIN/pg_ctl" -D "$PGDATA" status >/dev/null 2>&1; }
standin_running() { [ -f "$PIDFILE" ] && kill -0 "$(cat "$PIDFILE")" 2>/dev/null; }
port_open() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }
su_psql() { as_pg "$PGBIN/psql" -X -q -v ON_ERROR_STOP=1 -h "$PGDATA" -p "$PG_PORT" -U postgres -d postgres "$@"; }

start() {
  if [ "$(id -u)" = 0 ]; then mkdir -p "$PGDATA" && chown postgres "$PGDATA" && chmod 700 "$PGDATA"; fi
  if [ ! -f "$PGDATA/PG_VERSION" ]; then
    as_pg "$PGBIN/initdb" -D "$PGDATA" -U postgres -E UTF8 --locale=C.UTF-8 \
      --auth-local=trust --auth-host=scram-sha-256 >"$RUN/initdb.log"
  fi
  if ! pg_running; then
    as_pg "$PGBIN/pg_ctl" -D "$PGDATA" -l "$PGDATA/postgres.log" -w -t 60 \
      -o "-p $PG_PORT -k $PGDATA -c listen_addresses=127.0.0.1" start >/dev/null
  fi
  su_psql -tAc "SELECT 1 FROM pg_roles WHERE rolname = 'enterprise'" | grep -q 1 \
    || su_psql -c "CREATE ROLE enterprise LOGIN PASSWORD 'enterprise'"
  su_psql -tAc "SELECT 1 FROM pg_database WHERE datname = 'enterprise'" | grep -q 1 \
    || su_psql -c "CREATE DATABASE enterprise OWNER enterprise"
  PGHOST=127.0.0.1 PGPORT=$PG_PORT PGUSER=enterprise PGPASSWORD=enterprise PGDATABASE=enterprise bash database/load.sh
  if ! standin_running; then
    dotnet build stubs/SqlServer/SqlServer.csproj -nologo -v q >"$RUN/standin-build.log" 2>&1 \
      || { cat "$RUN/standin-build.log"; exit 1; }
    setsid dotnet stubs/SqlServer/bin/Debug/SqlServerStandIn.dll --port "$STANDIN_PORT" --pghost 127.0.0.1 \
      --pgport "$PG_PORT" >"$RUN/standin.log" 2>&1 </dev/null &
    echo $! >"$PIDFILE"
  fi
  for _ in $(seq 60); do
    port_open "$STANDIN_PORT" && { echo "PostgreSQL on 127.0.0.1:$PG_PORT, SQL Server stand-in on 127.0.0.1:$STANDIN_PORT"; return 0; }
    standin_running || break
    sleep 0.5
  done
  echo "The SQL Server stand-in did not start:" >&2; cat "$RUN/standin.log" >&2; exit 1
}

stop() {
  if standin_running; then
    kill "$(cat "$PIDFILE")"
    for _ in $(seq 20); do standin_running || break; sleep 0.25; done
  fi
  rm -f "$PIDFILE"
  if pg_running; then as_pg "$PGBIN/pg_ctl" -D "$PGDATA" -m fast -w stop >/dev/null; fi
}

case "${1:-}" in
  start) start ;;
  stop) stop ;;
  status) pg_running && standin_running ;;
  *) echo "usage: $0 start|stop|status" >&2; exit 2 ;;
esac
