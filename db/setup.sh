#!/usr/bin/env bash
# The suite's data store (PostgreSQL): makes the role "sage" (password "sage") and a database, and loads
# into a new database every schema file of the tree (*/schema/*.sql, in path order).
#   db/setup.sh [--reset] [database]     database defaults to "sage"; --reset drops it first
# The programs find it through the setting SAGE_PG_CONNECTION
# (default "Host=localhost;Username=sage;Password=sage;Database=sage").
set -euo pipefail
cd "$(dirname "$0")/.."
reset=0
if [ "${1:-}" = "--reset" ]; then reset=1; shift; fi
db="${1:-sage}"
psql_admin() { su postgres -c "psql -v ON_ERROR_STOP=1 -qAt $*"; }
if [ "$(psql_admin "-c \"select 1 from pg_roles where rolname='sage'\"")" != "1" ]; then
    psql_admin "-c \"create role sage login password 'sage' createdb\"" >/dev/null
fi
# A database dropped "with (force)" ends its sessions, an autovacuum worker's among them.
psql_admin "-c 'grant pg_signal_backend to sage'" >/dev/null 2>&1
if [ $reset = 1 ]; then
    psql_admin "-c 'drop database if exists \"$db\" with (force)'" >/dev/null 2>&1
fi
if [ "$(psql_admin "-c \"select 1 from pg_database where datname='$db'\"")" != "1" ]; then
    psql_admin "-c 'create database \"$db\" owner sage'" >/dev/null
    find . -path ./bin -prune -o -path '*/schema/*.sql' -print | sort | while read -r file; do
        PGPASSWORD=sage psql -h localhost -U sage -d "$db" -v ON_ERROR_STOP=1 -q -f "$file" >/dev/null
    done
fi
