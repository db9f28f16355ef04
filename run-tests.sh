#!/usr/bin/env bash
# Builds the solution and runs the tests. When no MariaDB answers on 127.0.0.1:3306, starts one
# in a temporary data folder; either way makes sure the user that start/App.config names exists.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
if ! mysqladmin --host=127.0.0.1 --port=3306 --user=helium --password=helium ping >/dev/null 2>&1; then
  if ! mysqladmin --host=127.0.0.1 --port=3306 --user=root ping >/dev/null 2>&1; then
    data=$(mktemp -d /tmp/helium-mariadb.XXXXXX)
    mariadb-install-db --user=root --datadir="$data" --auth-root-authentication-method=normal >/dev/null
    (mariadbd --user=root --datadir="$data" --bind-address=127.0.0.1 --port=3306 \
      --socket="$data/mysqld.sock" --pid-file="$data/mysqld.pid" >"$data/log" 2>&1 &)
    for _ in $(seq 1 60); do
      mysqladmin --host=127.0.0.1 --port=3306 --user=root ping >/dev/null 2>&1 && break
      sleep 1
    done
  fi
  mysql --host=127.0.0.1 --port=3306 --user=root -e "
    CREATE USER IF NOT EXISTS 'helium'@'127.0.0.1' IDENTIFIED BY 'helium';
    CREATE USER IF NOT EXISTS 'helium'@'localhost' IDENTIFIED BY 'helium';
    GRANT ALL PRIVILEGES ON *.* TO 'helium'@'127.0.0.1';
    GRANT ALL PRIVILEGES ON *.* TO 'helium'@'localhost';"
fi
dotnet build Helium.sln -nologo -v q
dotnet test tests/Tests.csproj --no-build -nologo "$@"
