#!/bin/sh
# Starts MariaDB on this machine with lower_case_table_names=1 (the code reads `Payment` and
# writes `payment`, as MySQL on Windows allows), creates the databases eltazo (the program's) and
# eltazo_test (the tests'), the user of the connection string in src/App.config, and loads
# db/schema.sql into both. Safe to run again. Run as root; data in $ELTAZO_DB_DIR
# (default /var/lib/eltazo-mariadb).
set -e
here=$(cd "$(dirname "$0")" && pwd)
datadir=${ELTAZO_DB_DIR:-/var/lib/eltazo-mariadb}
socket=/run/mysqld/mysqld.sock
sql() { mariadb --socket="$socket" -u root "$@"; }

if mariadb-admin --socket="$socket" ping >/dev/null 2>&1 &&
   [ "$(sql -N -e 'SELECT @@lower_case_table_names')" != 1 ]; then
  mariadb-admin --socket="$socket" -u root shutdown   # a server started without the setting
fi
if ! mariadb-admin --socket="$socket" ping >/dev/null 2>&1; then
  mkdir -p /run/mysqld "$datadir"
  chown mysql:mysql /run/mysqld "$datadir"
  [ -d "$datadir/mysql" ] || mariadb-install-db --user=mysql --datadir="$datadir" \
    --lower-case-table-names=1 --auth-root-authentication-method=socket >/dev/null 2>&1
  (mariadbd-safe --user=mysql --datadir="$datadir" --socket="$socket" --port=3306 \
    --bind-address=127.0.0.1 --lower-case-table-names=1 >/dev/null 2>&1 &)
  for i in $(seq 60); do
    mariadb-admin --socket="$socket" ping >/dev/null 2>&1 && break
    sleep 1
  done
fi

for db in eltazo eltazo_test; do
  sql -e "CREATE DATABASE IF NOT EXISTS $db CHARACTER SET utf8mb4;"
  sql "$db" < "$here/schema.sql"
done
sql -e "CREATE USER IF NOT EXISTS 'eltazo'@'localhost' IDENTIFIED BY 'eltazo';
  CREATE USER IF NOT EXISTS 'eltazo'@'127.0.0.1' IDENTIFIED BY 'eltazo';
  GRANT ALL ON eltazo.* TO 'eltazo'@'localhost'; GRANT ALL ON eltazo.* TO 'eltazo'@'127.0.0.1';
  GRANT ALL ON eltazo_test.* TO 'eltazo'@'localhost'; GRANT ALL ON eltazo_test.* TO 'eltazo'@'127.0.0.1';"
echo "MariaDB is running on 127.0.0.1:3306 with the databases eltazo and eltazo_test."
