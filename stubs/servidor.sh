#!/bin/sh
# Stand-in for the server www.servidor.example on this machine: PHP's built-in server runs the
# listing page ListaChaveAC.php on port 80 and pyftpdlib serves the same folder over FTP on port 21,
# logged in as CamposFTP names. Output goes to files in ${TMPDIR:-/tmp}; "servidor.sh stop" stops both.
pasta=$(cd "$(dirname "$0")/servidor" && pwd)
registro=${TMPDIR:-/tmp}/contador-servidor
if [ "$1" = stop ]; then
    kill $(cat "$registro.pid") 2>/dev/null
    exit 0
fi
grep -q ' www.servidor.example$' /etc/hosts || echo '127.0.0.1 www.servidor.example' >> /etc/hosts
php -S 127.0.0.1:80 -t "$pasta/public_html" > "$registro-php.log" 2>&1 &
echo $! > "$registro.pid"
/usr/bin/python3 -m pyftpdlib -i 127.0.0.1 -p 21 -u FTP_USER -P FTP_PASSWORD -d "$pasta" > "$registro-ftp.log" 2>&1 &
echo $! >> "$registro.pid"
sleep 1
