#!/usr/bin/env bash
# ./test.sh: sets up (packages, PostgreSQL, CUPS printer PDF, build), creates a fresh test
# database from db/schema.sql and runs the tests under Xvfb.
source "$(dirname "$0")/setup.sh"
export ORDINAL_TEST_DB=${ORDINAL_TEST_DB:-ordinal_test}
dropdb --if-exists "$ORDINAL_TEST_DB"
createdb "$ORDINAL_TEST_DB"
psql -q -v ON_ERROR_STOP=1 -d "$ORDINAL_TEST_DB" -f db/schema.sql
xvfb-run -a dotnet test tests/Ordinal.Tests/Ordinal.Tests.csproj --no-build -nologo
