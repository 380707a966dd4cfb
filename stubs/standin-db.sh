#!/usr/bin/env bash
# Stand-in for the divisions' database servers: installs PostgreSQL when it is missing, starts it,
# and (re)creates the role evdaria and the nine stand-in databases, each loaded with
# stubs/standin.sql and one function per procedure of stubs/procedures.txt.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
if ! ls /usr/lib/postgresql/*/bin/postgres >/dev/null 2>&1; then
  apt-get update -q && DEBIAN_FRONTEND=noninteractive apt-get install -y -q postgresql
fi
version=$(ls /usr/lib/postgresql | sort -V | tail -n 1)
pg_lsclusters -h | grep -q "^$version main" || pg_createcluster "$version" main
pg_ctlcluster "$version" main start >/dev/null 2>&1 || pg_ctlcluster "$version" main status >/dev/null
export PGOPTIONS="--client-min-messages=warning"
run() { su postgres -c "psql -v ON_ERROR_STOP=1 -q $*"; }
for db in tlog frt callarel ccs sea cls kls conpg pumppg; do
  run "-c 'DROP DATABASE IF EXISTS evdaria_$db WITH (FORCE)'"
done
run "-c 'DROP ROLE IF EXISTS evdaria'"
run "-c \"CREATE ROLE evdaria LOGIN PASSWORD 'evdaria'\""
for db in tlog frt callarel ccs sea cls kls conpg pumppg; do
  run "-c 'CREATE DATABASE evdaria_$db OWNER evdaria'"
  {
    cat "$here/standin.sql"
    while read -r procedure; do
      [ -n "$procedure" ] && [ "${procedure#\#}" = "$procedure" ] && echo "CREATE FUNCTION \"$procedure\"(parameters jsonb) RETURNS jsonb LANGUAGE sql AS \$\$ SELECT standin_answer('$procedure', parameters) \$\$;"
    done < "$here/procedures.txt"
  } | PGPASSWORD=evdaria psql -v ON_ERROR_STOP=1 -q -h localhost -U evdaria -d "evdaria_$db"
done
echo "stand-in databases ready"
