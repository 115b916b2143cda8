#!/usr/bin/env bash
# Stand-in for Microsoft SQL Server: starts PostgreSQL (Debian's package, installed when missing) in a data
# directory of its own and the TDS stand-in on 127.0.0.1:1433, makes a local CA and a server certificate for
# 127.0.0.1/localhost (trusted for Mono with cert-sync --user), and creates database visitdb from
# database/schema.sql + database/seed.sql (and secmaker from database/secmaker.sql) when it does not exist or
# those files changed. Login sa / Evvovo-Test-1 (SqlServerStandIn.conf).
# Returns once the stand-in accepts connections; does nothing when it already does.
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
root="$(cd "$here/../.." && pwd)"
data="${SQLSERVER_STANDIN_DATA:-/tmp/sqlserver-standin}"
pgdata="$data/pg"; tls="$data/tls"; pgport=54330; port=1433

listening() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }
listening "$port" && exit 0

if ! ls /usr/lib/postgresql/*/bin/pg_ctl >/dev/null 2>&1; then
  apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq postgresql >/dev/null
fi
pgbin="$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -1)"
mkdir -p "$data" "$tls"
chmod 755 "$data"
# One start at a time; a second caller waits and then finds the stand-in listening.
exec 9>"$data/start.lock"
flock 9
listening "$port" && exit 0
as_pg() { if [ "$(id -u)" = 0 ]; then su postgres -s /bin/sh -c "$*"; else sh -c "$*"; fi; }

# PostgreSQL, trusting local connections only (it listens on 127.0.0.1 and its own socket directory).
if [ ! -f "$pgdata/PG_VERSION" ]; then
  mkdir -p "$pgdata"; [ "$(id -u)" = 0 ] && chown postgres "$pgdata"
  as_pg "'$pgbin/initdb' -D '$pgdata' -U postgres --auth=trust -E UTF8 --locale=C.UTF-8 >/dev/null"
  cat >> "$pgdata/postgresql.conf" <<CONF
listen_addresses = '127.0.0.1'
port = $pgport
unix_socket_directories = '$pgdata'
max_connections = 200
fsync = off
CONF
fi
if ! as_pg "'$pgbin/pg_ctl' -D '$pgdata' status" >/dev/null 2>&1; then
  as_pg "'$pgbin/pg_ctl' -D '$pgdata' -l '$pgdata/server.log' -w start" >/dev/null 9>&-
fi

# Local CA and server certificate for 127.0.0.1 / localhost; Mono trusts the CA through its user store. Mono's TLS
# checks the address the client dialled as a host name, so 127.0.0.1 stands in the SAN as a DNS name too.
if [ ! -f "$tls/server.crt" ]; then
  openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=SQL Server stand-in local CA" \
    -keyout "$tls/ca.key" -out "$tls/ca.crt" -addext "basicConstraints=critical,CA:TRUE" \
    -addext "keyUsage=critical,keyCertSign,cRLSign" 2>/dev/null
  openssl req -newkey rsa:2048 -nodes -subj "/CN=127.0.0.1" -keyout "$tls/server.key" -out "$tls/server.csr" 2>/dev/null
  printf 'subjectAltName=IP:127.0.0.1,DNS:127.0.0.1,DNS:localhost\nextendedKeyUsage=serverAuth\nbasicConstraints=CA:FALSE\n' > "$tls/ext.cnf"
  openssl x509 -req -in "$tls/server.csr" -CA "$tls/ca.crt" -CAkey "$tls/ca.key" -CAcreateserial -days 3650 \
    -extfile "$tls/ext.cnf" -out "$tls/server.crt" 2>/dev/null
fi
cert-sync --quiet --user "$tls/ca.crt" >/dev/null 2>&1 || cert-sync --user "$tls/ca.crt" >/dev/null

# The stand-in itself.
dotnet build "$here/SqlServer.csproj" -nologo -v q -clp:ErrorsOnly -o "$data/bin" >/dev/null
{ cat "$here/SqlServerStandIn.conf"; echo "cert=$tls/server.crt"; echo "key=$tls/server.key"; echo "pg_bin=$pgbin"; } > "$data/standin.conf"

# The database: made again when schema.sql, seed.sql or the stand-in itself change.
# The card database of 005 SecMaker (database/secmaker.sql) becomes database secmaker.
sources=("$root/database/schema.sql" "$root/database/seed.sql" "$root/database/secmaker.sql" "$here/pgsetup.sql" "$here"/*.cs)
sum="$({ cat "${sources[@]}" 2>/dev/null || true; } | sha1sum | cut -d" " -f1)"
if [ "$(cat "$data/database.sha1" 2>/dev/null)" != "$sum" ]; then
  for db in visitdb secmaker; do
    PGOPTIONS="-c client_min_messages=warning" "$pgbin/dropdb" -h 127.0.0.1 -p "$pgport" -U postgres --if-exists --force "$db"
  done
  dotnet "$data/bin/SqlServerStandIn.dll" --config "$data/standin.conf" --init "$root/database/schema.sql" "$root/database/seed.sql"
  if [ -f "$root/database/secmaker.sql" ]; then
    dotnet "$data/bin/SqlServerStandIn.dll" --config "$data/standin.conf" --init --database secmaker "$root/database/secmaker.sql"
  fi
  echo "$sum" > "$data/database.sha1"
fi

setsid nohup dotnet "$data/bin/SqlServerStandIn.dll" --config "$data/standin.conf" >>"$data/standin.log" 2>&1 < /dev/null 9>&- &
for _ in $(seq 1 120); do
  listening "$port" && exit 0
  sleep 0.5
done
echo "SQL Server stand-in did not start; see $data/standin.log" >&2
exit 1
