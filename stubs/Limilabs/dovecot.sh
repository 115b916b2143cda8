#!/bin/bash
# Stand-in IMAP server for 016 EmailRemover (in place of a location's real mail server): a throwaway
# Debian dovecot (apt package dovecot-imapd) on 127.0.0.1:143, plain IMAP, with one passwd-file user.
#   dovecot.sh start   - (re)creates the instance under $DOVECOT_DIR and starts it
#   dovecot.sh stop    - stops it
# User and password: $IMAP_USER / $IMAP_PASSWORD (defaults below); folders use '.' as separator.
set -e
D=${DOVECOT_DIR:-/tmp/evvovo-dovecot}
IMAP_USER=${IMAP_USER:-remover}
IMAP_PASSWORD=${IMAP_PASSWORD:-Remover-Test-1}
CONF="$D/dovecot.conf"

stop() {
    if [ -f "$CONF" ]; then
        doveadm -c "$CONF" stop 2>/dev/null || true
    fi
}

case "$1" in
stop)
    stop
    ;;
start)
    stop
    rm -rf "$D"
    mkdir -p "$D/run" "$D/state" "$D/mail"
    # Mail is stored as the (unprivileged) dovecot user; root may not own mail.
    U=$(id -u dovecot)
    G=$(id -g dovecot)
    chown "$U:$G" "$D/mail"
    printf '%s:{PLAIN}%s\n' "$IMAP_USER" "$IMAP_PASSWORD" > "$D/users"
    cat > "$CONF" <<CONF
base_dir = $D/run
state_dir = $D/state
log_path = $D/dovecot.log
protocols = imap
listen = 127.0.0.1
ssl = no
disable_plaintext_auth = no
auth_mechanisms = plain login
auth_failure_delay = 0
first_valid_uid = $U
mail_location = maildir:$D/mail/%u
default_login_user = dovenull
default_internal_user = dovecot
passdb {
  driver = passwd-file
  args = scheme=PLAIN username_format=%u $D/users
}
userdb {
  driver = static
  args = uid=$U gid=$G home=$D/mail/%u
}
namespace inbox {
  inbox = yes
  separator = .
}
service imap-login {
  inet_listener imap {
    address = 127.0.0.1
    port = 143
  }
  inet_listener imaps {
    port = 0
  }
}
CONF
    dovecot -c "$CONF"
    # Wait until the listener answers.
    for i in 1 2 3 4 5 6 7 8 9 10; do
        if (exec 3<>/dev/tcp/127.0.0.1/143) 2>/dev/null; then exit 0; fi
        sleep 0.5
    done
    echo "dovecot did not start; see $D/dovecot.log" >&2
    exit 1
    ;;
*)
    echo "usage: $0 start|stop" >&2
    exit 2
    ;;
esac
