#!/usr/bin/env bash
# Starts the MariaDB server that stands in for SQL Server (installing Debian's mariadb-server when it is
# missing), creates the database, its user on 127.0.0.1 and an empty master database, and loads schema.sql afresh.
set -e
cd "$(dirname "$0")"
if ! command -v mariadbd >/dev/null; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mariadb-server mariadb-client >/dev/null
fi
mariadb-admin ping >/dev/null 2>&1 || service mariadb start >/dev/null
mariadb <<'SQL'
CREATE DATABASE IF NOT EXISTS master;
DROP DATABASE IF EXISTS backend;
CREATE DATABASE backend CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS 'backend'@'127.0.0.1' IDENTIFIED BY 'backend';
GRANT ALL ON backend.* TO 'backend'@'127.0.0.1';
GRANT ALL ON master.* TO 'backend'@'127.0.0.1';
GRANT SELECT ON mysql.proc TO 'backend'@'127.0.0.1';
SQL
MYSQL_PWD=backend mariadb -h 127.0.0.1 -u backend backend < schema.sql
