#!/bin/bash
# Stand-in for a facility's Active Directory domain controller (005 evvoVo's "Get AD users"): a throwaway
# Debian slapd (OpenLDAP, apt package slapd) on 127.0.0.1:389, plain LDAP, holding domain evvovo.local
# (dc=evvovo,dc=local) from seed.ldif with AD's names from ad.schema.
#   slapd.sh start   - (re)creates the instance under $SLAPD_DIR and starts it
#   slapd.sh stop    - stops it
# The facility signs in as Administrator (or Administrator@evvovo.local) with $AD_PASSWORD (default below);
# a wrong password is refused by the server (invalidCredentials).
# Another port: $AD_PORT (and its own $SLAPD_DIR); the facility's domain is then 127.0.0.1:<port>.
set -e
D=${SLAPD_DIR:-/tmp/evvovo-slapd}
PORT=${AD_PORT:-389}
AD_PASSWORD=${AD_PASSWORD:-Directory-Test-1}
HERE=$(cd "$(dirname "$0")" && pwd)
S=/etc/ldap/schema

stop() {
    if [ -f "$D/slapd.pid" ]; then
        kill "$(cat "$D/slapd.pid")" 2>/dev/null || true
        for i in 1 2 3 4 5 6 7 8 9 10; do
            [ -f "$D/slapd.pid" ] || break
            sleep 0.3
        done
    fi
}

case "$1" in
stop)
    stop
    ;;
start)
    stop
    rm -rf "$D"
    mkdir -p "$D/db"
    # OpenLDAP's core schema has streetAddress as a second name of street (and cosine uses it so);
    # AD keeps it as an attribute of its own, which ad.schema defines.
    sed "s/NAME ( 'street' 'streetAddress' )/NAME 'street'/" $S/core.schema > "$D/core.schema"
    sed 's/streetAddress/street/g' $S/cosine.schema > "$D/cosine.schema"
    cat > "$D/slapd.conf" <<CONF
include $D/core.schema
include $D/cosine.schema
include $S/inetorgperson.schema
include $HERE/ad.schema
modulepath /usr/lib/ldap
moduleload back_mdb
pidfile $D/slapd.pid
database mdb
suffix "dc=evvovo,dc=local"
directory $D/db
# Passwords only to sign in; the names a sign-in is looked up by, to anyone; the rest to signed-in users.
access to attrs=userPassword by anonymous auth by * none
access to attrs=entry,entryDN,objectClass,sAMAccountName,userPrincipalName by * read
access to * by users read by * none
CONF
    sed "s|@PASSWORD@|$(slappasswd -s "$AD_PASSWORD")|" "$HERE/seed.ldif" | slapadd -q -f "$D/slapd.conf"
    slapd -f "$D/slapd.conf" -h "ldap://127.0.0.1:$PORT/"
    # Wait until the listener answers.
    for i in 1 2 3 4 5 6 7 8 9 10; do
        if (exec 3<>/dev/tcp/127.0.0.1/$PORT) 2>/dev/null; then exit 0; fi
        sleep 0.5
    done
    echo "slapd did not start on 127.0.0.1:$PORT" >&2
    exit 1
    ;;
*)
    echo "usage: $0 start|stop" >&2
    exit 2
    ;;
esac
