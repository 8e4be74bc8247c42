#!/usr/bin/env bash
# This machine's SMTP receiver for the client's mail (038 mass mailing through the DAL's MailManager, 037 bills through
# 036's Mailer): Debian's postfix on 127.0.0.1:25, the port the code's SmtpClient uses, storing a copy of every message for each
# recipient (its "Delivered-To:" header names it) in one Maildir, /var/mail/backend/inbox/new/ (any domain; nothing is relayed). Installs postfix when
# missing, (re)writes its settings and starts it. Run as root: bash .ci/smtp.sh   Stop: postfix stop
set -euo pipefail
base=/var/mail/backend
if ! command -v postfix >/dev/null 2>&1 && [ ! -x /usr/sbin/postfix ]; then
  echo "postfix postfix/main_mailer_type select No configuration" | debconf-set-selections
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq postfix >/dev/null
fi
[ -f /etc/postfix/main.cf ] || cp /usr/share/postfix/main.cf.debian /etc/postfix/main.cf
postconf -e "myhostname = localhost" "mydestination =" "relayhost =" "inet_interfaces = loopback-only" "inet_protocols = ipv4" \
  "virtual_mailbox_domains = static:all" "virtual_mailbox_maps = static:inbox/" \
  "virtual_mailbox_base = $base" "virtual_uid_maps = static:65534" "virtual_gid_maps = static:65534" \
  "maillog_file = /var/log/postfix.log" "smtpd_banner = \$myhostname ESMTP"
mkdir -p "$base" && chown 65534:65534 "$base"
/usr/sbin/postfix check
if /usr/sbin/postfix status >/dev/null 2>&1; then /usr/sbin/postfix reload; else /usr/sbin/postfix start; fi
