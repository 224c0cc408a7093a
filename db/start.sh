#!/bin/bash
# Starts a local MariaDB on 127.0.0.1:3306 when none answers there, with its data in a folder of
# its own (QANDAI_DB_DATA, by default ~/.qandai-db), then creates quiz_db and quiz_user with the
# password that src/App.config names, and loads the schema.
set -e
cd "$(dirname "$0")"
DATA=${QANDAI_DB_DATA:-$HOME/.qandai-db}
SOCK=$DATA/mariadbd.sock
PASS=$(sed -n 's/.*PASSWORD=\([^;"]*\);.*/\1/p' ../src/App.config)
if ! mariadb-admin --protocol=tcp -h127.0.0.1 -P3306 ping >/dev/null 2>&1; then
    if [ ! -d "$DATA/mysql" ]; then
        mkdir -p "$DATA"
        mariadb-install-db --no-defaults --user="$(id -un)" --datadir="$DATA" \
            --auth-root-authentication-method=normal >"$DATA/install.log" 2>&1
    fi
    setsid mariadbd --no-defaults --user="$(id -un)" --datadir="$DATA" --socket="$SOCK" \
        --bind-address=127.0.0.1 --port=3306 --pid-file="$DATA/mariadbd.pid" >>"$DATA/mariadbd.log" 2>&1 < /dev/null &
    for i in $(seq 60); do
        mariadb-admin --socket="$SOCK" ping >/dev/null 2>&1 && break
        sleep 1
    done
fi
ROOT=(mariadb -uroot --socket="$SOCK")
[ -S "$SOCK" ] || ROOT=(mariadb -uroot)
"${ROOT[@]}" <<SQL
CREATE DATABASE IF NOT EXISTS quiz_db;
CREATE USER IF NOT EXISTS 'quiz_user'@'localhost' IDENTIFIED BY '$PASS';
CREATE USER IF NOT EXISTS 'quiz_user'@'127.0.0.1' IDENTIFIED BY '$PASS';
GRANT ALL ON quiz_db.* TO 'quiz_user'@'localhost', 'quiz_user'@'127.0.0.1';
SQL
"${ROOT[@]}" quiz_db < quiz_db.sql
