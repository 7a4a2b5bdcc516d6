#!/usr/bin/env bash
# Starts the program: builds if needed, starts MariaDB and the SQL Server stand-in, then runs Moduelo.exe
# under Mono (under Xvfb when there is no display).
#   bash start.sh             build, start the services, run the program
#   bash start.sh services    build, start the services only (used by .ci/run)
# MODUELO_NEW_DATABASE=1 loads the Moduelo database anew; MODUELO_SQL_PORT is the stand-in's port (14330).
set -euo pipefail
cd "$(dirname "$0")"
PORT="${MODUELO_SQL_PORT:-14330}"
export MONO_IOMAP=all

[ -f 007_HardwareLicensing/bin/Debug/net48/Moduelo.exe ] || dotnet build Moduelo.sln -v q -nologo -clp:ErrorsOnly

# MariaDB, with the Moduelo database loaded once.
if ! mariadb -uroot -e 'SELECT 1' >/dev/null 2>&1; then
  mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld
  (setsid nohup mysqld_safe --user=mysql >/dev/null 2>&1 < /dev/null &)
  for i in $(seq 60); do mariadb -uroot -e 'SELECT 1' >/dev/null 2>&1 && break; sleep 1; done
fi
[ -n "${MODUELO_NEW_DATABASE:-}" ] && mariadb -uroot -e 'DROP DATABASE IF EXISTS Moduelo'
if ! mariadb -uroot -e 'USE Moduelo' >/dev/null 2>&1; then
  mariadb -uroot -e 'CREATE DATABASE Moduelo CHARACTER SET utf8mb4'
  mariadb -uroot Moduelo < 003_Sql/Database/Moduelo.sql
  # The direct-query mappings (DataQueryCreate): only the code generator creates them through the program.
  (echo 'DELIMITER $$'; cat 001_GALVONIX/Scripts/DataQueryCreate.sql; echo '$$') | mariadb -uroot Moduelo
fi

# The SQL Server stand-in on 127.0.0.1:$PORT.
if ! (exec 3<>/dev/tcp/127.0.0.1/"$PORT") 2>/dev/null; then
  dotnet build stubs/SqlServer -c Release -v q -nologo >/dev/null
  (setsid nohup dotnet stubs/SqlServer/bin/Release/net10.0/SqlServerStandIn.dll --port "$PORT" >/tmp/moduelo-sqlserver.log 2>&1 < /dev/null &)
  for i in $(seq 60); do (exec 3<>/dev/tcp/127.0.0.1/"$PORT") 2>/dev/null && break; sleep 1; done
fi

[ "${1:-}" = services ] && exit 0
cd 007_HardwareLicensing/bin/Debug/net48
if [ -n "${DISPLAY:-}" ]; then exec mono Moduelo.exe; else exec xvfb-run -a mono Moduelo.exe; fi
