#!/usr/bin/env bash
# ./start.sh [FormName [arguments]]: sets up as test.sh does, creates the database "his" (ORDINAL_DB) from
# db/schema.sql and db/seed.sql when it does not exist, then starts Ordinal.exe with the form.
source "$(dirname "$0")/setup.sh"
db=${ORDINAL_DB:-his}
if ! psql -d postgres -tAc "select 1 from pg_database where datname = '$db'" | grep -q 1; then
    createdb "$db"
    psql -q -v ON_ERROR_STOP=1 -d "$db" -f db/schema.sql -f db/seed.sql
fi
set +e
exec mono src/bin/Debug/net48/Ordinal.exe "$@"
