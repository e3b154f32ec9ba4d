#!/usr/bin/env bash
# Stands in for SQL Server: starts the local PostgreSQL and loads the gAMSPro_ValratiaBank stand-in database.
set -euo pipefail
cd "$(dirname "$0")"
pg_ctlcluster 15 main status >/dev/null || pg_ctlcluster 15 main start
sql() { runuser -u postgres -- psql -qtAc "$1"; }
[ "$(sql "SELECT 1 FROM pg_roles WHERE rolname = 'gams'")" = 1 ] || sql "CREATE ROLE gams LOGIN PASSWORD 'gams'"
[ "$(sql "SELECT 1 FROM pg_database WHERE datname = 'gAMSPro_ValratiaBank'")" = 1 ] || sql 'CREATE DATABASE "gAMSPro_ValratiaBank" OWNER gams'
PGPASSWORD=gams psql -q -h localhost -U gams -d gAMSPro_ValratiaBank -v ON_ERROR_STOP=1 -f gAMSPro_ValratiaBank.sql
