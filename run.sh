#!/usr/bin/env bash
# Consultorio Virtual: ./run.sh test | manager | interface
# Installs what is missing, starts PostgreSQL, creates the database named in the settings, builds,
# then runs the tests or starts one of the programs.
set -euo pipefail
cd "$(dirname "$0")"
ROOT=$PWD
SETTINGS=004_MIBETOData/MIBETO.settings

install_packages() {
    local missing=()
    for package in mono-devel libmono-system-windows-forms4.0-cil xvfb xauth postgresql; do
        dpkg -s "$package" >/dev/null 2>&1 || missing+=("$package")
    done
    if [ ${#missing[@]} -gt 0 ]; then
        apt-get update
        DEBIAN_FRONTEND=noninteractive apt-get install -y "${missing[@]}"
    fi
}

setting() { grep -m1 "^$1=" "$SETTINGS" | cut -d= -f2- | tr -d '\r'; }

start_postgresql() {
    local version
    version=$(ls /etc/postgresql | sort -n | tail -1)
    pg_ctlcluster "$version" main status >/dev/null 2>&1 || pg_ctlcluster "$version" main start
    for _ in $(seq 30); do pg_isready -q -h localhost && return; sleep 1; done
    echo "PostgreSQL did not start" >&2; exit 1
}

as_postgres() { runuser -u postgres -- psql -v ON_ERROR_STOP=1 -qtA "$@"; }

# create_database NAME [fresh]: creates the role and the database and loads the schema into a new one.
create_database() {
    local name=$1 user password
    user=$(setting DatabaseUser); password=$(setting DatabasePassword)
    if [ "$(as_postgres -c "SELECT 1 FROM pg_roles WHERE rolname='$user'")" != 1 ]; then
        as_postgres -c "CREATE ROLE \"$user\" LOGIN PASSWORD '$password'"
    fi
    [ "${2:-}" = fresh ] && as_postgres -c "DROP DATABASE IF EXISTS \"$name\""
    if [ "$(as_postgres -c "SELECT 1 FROM pg_database WHERE datname='$name'")" != 1 ]; then
        as_postgres -c "CREATE DATABASE \"$name\" OWNER \"$user\""
        for file in 004_MIBETOData/sql/*.sql; do
            PGPASSWORD=$password psql -v ON_ERROR_STOP=1 -q -h localhost -p "$(setting DatabasePort)" -U "$user" -d "$name" -f "$file"
        done
    fi
}

run_program() {
    export PATH="$ROOT/stubs/net:$PATH"
    if [ -n "${DISPLAY:-}" ]; then mono "bin/$1.exe"; else xvfb-run -a mono "bin/$1.exe"; fi
}

command=${1:-}
case "$command" in
    test|manager|interface) ;;
    *) echo "usage: $0 test|manager|interface" >&2; exit 2 ;;
esac

install_packages
start_postgresql
create_database "$(setting DatabaseName)"
dotnet build MIBETO.sln -nologo -v q

case "$command" in
    test)
        create_database "$(setting DatabaseName)_test" fresh
        export PATH="$ROOT/stubs/net:$PATH"
        xvfb-run -a dotnet test tests/MIBETO.Tests/MIBETO.Tests.csproj --no-build -nologo ;;
    manager) run_program MIBETO.Manager ;;
    interface) run_program MIBETO.Interface ;;
esac
