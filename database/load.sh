#!/usr/bin/env bash
# Loads every database/NN_area.sql (not the seed_*.sql data), in file-name order, in one transaction, into the
# database the PG* variables name (defaults: 127.0.0.1:55432, user, password and database "enterprise"). Every
# function of the user is dropped first, so the files use plain CREATE FUNCTION; tables and their rows stay
# (CREATE TABLE IF NOT EXISTS).
set -eu
cd "$(dirname "$0")"
export PGHOST=${PGHOST:-127.0.0.1} PGPORT=${PGPORT:-55432} PGUSER=${PGUSER:-enterprise} \
  PGPASSWORD=${PGPASSWORD:-enterprise} PGDATABASE=${PGDATABASE:-enterprise}
PSQL=$(command -v psql || echo /usr/lib/postgresql/15/bin/psql)
DROP="DO \$\$ DECLARE f regprocedure; BEGIN
  FOR f IN SELECT p.oid FROM pg_proc p JOIN pg_namespace n ON n.oid = p.pronamespace
           WHERE n.nspname = 'public' AND p.prokind IN ('f', 'p') AND pg_get_userbyid(p.proowner) = current_user
  LOOP EXECUTE 'DROP ROUTINE ' || f || ' CASCADE'; END LOOP; END \$\$;"
args=()
for f in $(LC_ALL=C ls -- [0-9]*.sql); do args+=(-f "$f"); done
"$PSQL" -X -q -v ON_ERROR_STOP=1 --single-transaction -c "SET client_min_messages = warning" -c "$DROP" "${args[@]}"
