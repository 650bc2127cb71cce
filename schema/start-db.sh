#!/usr/bin/env bash
# Starts a private MariaDB for the tests and the example, on 127.0.0.1, and loads schema/*.sql
# into it (a fresh data folder each time). Installs Debian's mariadb-server when it is missing.
# Settings: EOD_DB_PORT (default 3307), EOD_DB_DIR (default /tmp/eod-mariadb-<port>).
# The account is eod / eod; stop the server with: kill $(cat "$EOD_DB_DIR/mariadbd.pid")
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
port=${EOD_DB_PORT:-3307}
dir=${EOD_DB_DIR:-/tmp/eod-mariadb-$port}

if [ ! -x /usr/sbin/mariadbd ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mariadb-server >/dev/null
fi

if [ -f "$dir/mariadbd.pid" ]; then
    kill "$(cat "$dir/mariadbd.pid")" 2>/dev/null || true
    while [ -S "$dir/sock" ]; do sleep 0.2; done
fi
rm -rf "$dir"
mkdir -p "$dir"
mariadb-install-db --no-defaults --user=root --datadir="$dir/data" --auth-root-authentication-method=normal >"$dir/install.log" 2>&1
setsid /usr/sbin/mariadbd --no-defaults --user=root --datadir="$dir/data" --socket="$dir/sock" \
    --pid-file="$dir/mariadbd.pid" --bind-address=127.0.0.1 --port="$port" --skip-log-bin \
    --innodb-flush-log-at-trx-commit=0 >"$dir/server.log" 2>&1 < /dev/null &

for _ in $(seq 60); do
    mariadb-admin --no-defaults -S "$dir/sock" -uroot ping >/dev/null 2>&1 && break
    sleep 0.5
done

for sql in "$here"/*.sql; do
    mariadb --no-defaults -S "$dir/sock" -uroot < "$sql"
done
echo "MariaDB ready on 127.0.0.1:$port (user eod, password eod)"
