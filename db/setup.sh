#!/bin/bash
# Starts this machine's PostgreSQL 15 cluster, creates role "market" (password "market") and
# database "marketplace" if absent, and loads schema.sql and seed.sql (a clean seeded db each run).
set -e
cd "$(dirname "$0")"

as_postgres()
{
    if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$@"; else "$@"; fi
}

pg_ctlcluster 15 main status >/dev/null 2>&1 || pg_ctlcluster 15 main start
for i in $(seq 1 30); do
    pg_isready -q -h 127.0.0.1 -p 5432 && break
    sleep 1
done

as_postgres psql -q -v ON_ERROR_STOP=1 -d postgres <<'SQL'
SELECT 'CREATE ROLE market' WHERE NOT EXISTS (SELECT 1 FROM pg_roles WHERE rolname = 'market')\gexec
ALTER ROLE market LOGIN PASSWORD 'market';
SELECT 'CREATE DATABASE marketplace OWNER market'
    WHERE NOT EXISTS (SELECT 1 FROM pg_database WHERE datname = 'marketplace')\gexec
SQL

PGPASSWORD=market psql -q -v ON_ERROR_STOP=1 -1 -h 127.0.0.1 -p 5432 -U market -d marketplace \
    -f schema.sql -f seed.sql
echo "marketplace database ready"
