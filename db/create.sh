#!/bin/bash
# Creates the PostgreSQL database "backend" (or the one named as $1) that the data layer (072) works on, from nothing,
# as often as it is run. Run as root after the build (it reads bin/TelreDor.WCFServer.dll): bash db/create.sh [database]
# Order: the SQL Server stand-in's functions (stubs/SqlServer/functions.sql), the tables of the DAL's own mapping
# (SchemaFromMapping.cs), the procedures and functions the data context maps (procedures.sql), the seed rows (seed.sql).
set -e -o pipefail
db=$(cd "$(dirname "$0")" && pwd)
root=$(dirname "$db")
name=${1:-backend}
pg_ctlcluster 15 main status >/dev/null 2>&1 || pg_ctlcluster 15 main start
psql_as_postgres() { su postgres -c "psql -q -v ON_ERROR_STOP=1 $*"; }
psql_as_postgres "-c \"ALTER USER postgres PASSWORD 'postgres'\""
psql_as_postgres "-c 'DROP DATABASE IF EXISTS $name WITH (FORCE)'"
psql_as_postgres "-c \"CREATE DATABASE $name TEMPLATE template0 ENCODING 'UTF8' LOCALE 'C.UTF-8'\""
work=$(mktemp -d)
trap 'rm -rf "$work"' EXIT
mcs "$db/SchemaFromMapping.cs" -r:System.Data.Linq -out:"$work/SchemaFromMapping.exe" >/dev/null
mono "$work/SchemaFromMapping.exe" "$root/bin/TelreDor.WCFServer.dll" > "$work/tables.sql"
cat "$root/stubs/SqlServer/functions.sql" "$work/tables.sql" "$db/procedures.sql" "$db/seed.sql" | psql_as_postgres "-d $name"
echo "database $name created"
