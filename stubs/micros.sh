#!/usr/bin/env bash
# Stand-in part (stubs/): starts or stops the POS database stand-in on loopback. MariaDB listens on
# port 33061 with its data in $MICROS_DATA (made on first use, outside the tree) and stubs/micros.sql
# loaded, with the login checkviewer / checkviewer; the bridge (stubs/Bridge, built by
# `dotnet build CheckViewer.slnx`) listens on port 33062, where stubs/odbc.ini points.
# Usage: stubs/micros.sh start|stop
set -e
here=$(cd "$(dirname "$0")" && pwd)
data=${MICROS_DATA:-/tmp/checkviewer-micros}
client="--no-defaults --socket=$data/mariadb.sock -uroot"
case "$1" in
start)
    if ! mariadb-admin $client ping >/dev/null 2>&1; then
        if [ ! -d "$data/db" ]; then
            mkdir -p "$data"
            mariadb-install-db --no-defaults --datadir="$data/db" --user=root >"$data/install.log"
        fi
        mariadbd --no-defaults --datadir="$data/db" --user=root --bind-address=127.0.0.1 --port=33061 \
            --socket="$data/mariadb.sock" --pid-file="$data/mariadb.pid" --log-error="$data/mariadb.err" \
            --skip-ssl </dev/null >/dev/null 2>&1 &
        for i in $(seq 60); do mariadb-admin $client ping >/dev/null 2>&1 && break; sleep 0.5; done
    fi
    mariadb $client <"$here/micros.sql"
    mariadb $client -e "DELETE FROM mysql.global_priv WHERE User = ''; FLUSH PRIVILEGES;
        CREATE USER IF NOT EXISTS checkviewer IDENTIFIED BY 'checkviewer'; GRANT SELECT ON micros.* TO checkviewer;"
    if ! kill -0 "$(cat "$data/bridge.pid" 2>/dev/null)" 2>/dev/null; then
        mono "$here/Bridge/bin/Debug/net48/Bridge.exe" 33062 33061 </dev/null >"$data/bridge.log" 2>&1 &
        echo $! >"$data/bridge.pid"
        for i in $(seq 60); do (exec 3<>/dev/tcp/127.0.0.1/33062) 2>/dev/null && break; sleep 0.5; done
    fi
    ;;
stop)
    kill "$(cat "$data/bridge.pid" 2>/dev/null)" 2>/dev/null || true
    mariadb-admin $client shutdown 2>/dev/null || true
    ;;
*)
    echo "usage: $0 start|stop" >&2
    exit 2
    ;;
esac
