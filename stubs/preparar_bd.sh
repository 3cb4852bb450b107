#!/usr/bin/env bash
# Instala y arranca MariaDB (paquete mariadb-server de Debian) y carga en ella stubs/dw_pkg.sql,
# el sustituto de DW_PKG. Como root.
set -euo pipefail
if ! dpkg -s mariadb-server >/dev/null 2>&1; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y mariadb-server
fi
if ! mariadb-admin ping >/dev/null 2>&1; then
    service mariadb start
fi
mariadb < "$(dirname "$0")/dw_pkg.sql"
