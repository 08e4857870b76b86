#!/bin/bash
# Installs what the program needs when it is missing, starts PostgreSQL, and creates the role
# and the database that src/App.config names, with src/Schema.sql, when they are not there yet.
# Run as root.
set -e
cd "$(dirname "$0")"
if ! command -v mono >/dev/null || ! command -v Xvfb >/dev/null || ! command -v pg_ctlcluster >/dev/null; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y mono-complete xvfb postgresql
fi
read -r version cluster status <<<"$(pg_lsclusters -h | awk 'NR == 1 { print $1, $2, $4 }')"
[ "$status" = online ] || pg_ctlcluster "$version" "$cluster" start
if ! su postgres -c "psql -tAc \"SELECT 1 FROM pg_database WHERE datname = 'carouseldemo'\"" | grep -q 1; then
    su postgres -c "psql -q -c \"CREATE ROLE carouseldemo LOGIN PASSWORD 'carouseldemo'\" -c 'CREATE DATABASE carouseldemo OWNER carouseldemo'"
    PGPASSWORD=carouseldemo psql -q -h localhost -U carouseldemo -d carouseldemo -v ON_ERROR_STOP=1 -f src/Schema.sql
fi
