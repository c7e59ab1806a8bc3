#!/usr/bin/env bash
# Stands in for SQL Server: starts (or stops) a local PostgreSQL and the TDS stand-in in front of it.
#   servidor.sh start   PostgreSQL (own data folder, 127.0.0.1 only) + stand-in; waits until both answer
#   servidor.sh stop    stops both
#   servidor.sh status  says whether each one answers
# Ports: SQLSERVER_STANDIN_PORT (default 14330, the TDS port), SQLSERVER_STANDIN_PGPORT (default 54329).
# Data and logs: SQLSERVER_STANDIN_RUN (default <repo>/run/sqlserver).
set -euo pipefail
aqui=$(cd "$(dirname "$0")" && pwd)
raiz=$(cd "$aqui/../.." && pwd)
export SQLSERVER_STANDIN_PORT=${SQLSERVER_STANDIN_PORT:-14330}
export SQLSERVER_STANDIN_PGPORT=${SQLSERVER_STANDIN_PGPORT:-54329}
run=${SQLSERVER_STANDIN_RUN:-$raiz/run/sqlserver}
export SQLSERVER_STANDIN_RUN=$run
pgdir=$run/pg
pgbin=$(ls -d /usr/lib/postgresql/*/bin 2>/dev/null | sort -V | tail -1)
[ -n "$pgbin" ] || { echo "PostgreSQL is not installed (apt-get install postgresql)" >&2; exit 1; }

# initdb and the server refuse root: as root they run as the user postgres.
como() { if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$@"; else "$@"; fi; }
responde() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }

# PostgreSQL's folder (data, socket, log) must belong to the user postgres when run as root; where that
# user cannot reach the repository (e.g. a clone under /root) it goes to /tmp.
carpeta_pg() {
  mkdir -p "$pgdir"
  if [ "$(id -u)" = 0 ]; then
    chown postgres "$pgdir"
    if ! runuser -u postgres -- test -w "$pgdir"; then
      pgdir=/tmp/sqlserver-standin-$SQLSERVER_STANDIN_PGPORT
      mkdir -p "$pgdir" && chown postgres "$pgdir"
    fi
  fi
  datos=$pgdir/data
}

pg_start() {
  responde "$SQLSERVER_STANDIN_PGPORT" && return 0
  if [ ! -f "$datos/PG_VERSION" ]; then
    como "$pgbin/initdb" -D "$datos" -U postgres --auth=trust -E UTF8 --no-locale >"$pgdir/initdb.log" 2>&1
  fi
  como "$pgbin/pg_ctl" -D "$datos" -l "$pgdir/postgresql.log" -w -t 60 \
    -o "-c listen_addresses=127.0.0.1 -p $SQLSERVER_STANDIN_PGPORT -k $pgdir -c fsync=off -c max_connections=300 -c datestyle=ISO,DMY" start >/dev/null
}

standin_start() {
  responde "$SQLSERVER_STANDIN_PORT" && return 0
  if [ ! -f "$aqui/bin/SqlServer.dll" ]; then dotnet build "$aqui/SqlServer.csproj" -nologo -v q >/dev/null; fi
  nohup dotnet "$aqui/bin/SqlServer.dll" >>"$run/sqlserver.log" 2>&1 &
  echo $! >"$run/sqlserver.pid"
  for _ in $(seq 1 300); do
    responde "$SQLSERVER_STANDIN_PORT" && return 0
    kill -0 "$(cat "$run/sqlserver.pid")" 2>/dev/null || break
    sleep 0.2
  done
  echo "the SQL Server stand-in did not start: see $run/sqlserver.log" >&2
  return 1
}

mkdir -p "$run"
carpeta_pg
case "${1:-}" in
  start)
    pg_start
    standin_start
    ;;
  stop)
    if [ -f "$run/sqlserver.pid" ]; then
      kill "$(cat "$run/sqlserver.pid")" 2>/dev/null || true
      rm -f "$run/sqlserver.pid"
    fi
    if [ -f "$datos/PG_VERSION" ]; then como "$pgbin/pg_ctl" -D "$datos" -m fast -w stop >/dev/null 2>&1 || true; fi
    ;;
  status)
    responde "$SQLSERVER_STANDIN_PGPORT" && echo "PostgreSQL: 127.0.0.1:$SQLSERVER_STANDIN_PGPORT" || echo "PostgreSQL: stopped"
    responde "$SQLSERVER_STANDIN_PORT" && echo "SQL Server stand-in: 127.0.0.1,$SQLSERVER_STANDIN_PORT" || echo "SQL Server stand-in: stopped"
    ;;
  *)
    echo "usage: $0 start|stop|status" >&2; exit 2 ;;
esac
