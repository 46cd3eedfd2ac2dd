#!/usr/bin/env bash
# Sets up this machine's PostgreSQL, which stands in for SQL Server: starts the cluster, makes the
# role and the database "peltatia" (password "peltatia") where they are missing, and loads schema.sql.
set -euo pipefail
cd "$(dirname "$0")"

as_postgres() { if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$@"; else sudo -u postgres "$@"; fi; }

read -r version cluster status <<<"$(pg_lsclusters -h | awk 'NR == 1 { print $1, $2, $4 }')"
if [ "$status" != online ]; then
    if [ "$(id -u)" = 0 ]; then pg_ctlcluster "$version" "$cluster" start; else sudo pg_ctlcluster "$version" "$cluster" start; fi
fi
as_postgres psql -q -v ON_ERROR_STOP=1 <<'SQL'
SELECT 'CREATE ROLE peltatia LOGIN PASSWORD ''peltatia''' WHERE NOT EXISTS (SELECT FROM pg_roles WHERE rolname = 'peltatia') \gexec
SELECT 'CREATE DATABASE peltatia OWNER peltatia' WHERE NOT EXISTS (SELECT FROM pg_database WHERE datname = 'peltatia') \gexec
SQL
PGPASSWORD=peltatia psql -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -U peltatia -d peltatia -f schema.sql
