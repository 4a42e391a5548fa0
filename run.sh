#!/usr/bin/env bash
# MySqlEFTest: ./run.sh start | test | example
#   start:   installs what is missing, starts MariaDB and the web application, prints its address
#   test:    start, then builds and runs all tests
#   example: runs the library's example program against the running MariaDB
set -e
cd "$(dirname "$0")"
ROOT=$PWD
RUN=/tmp/mysqleftest
PORT=${PORT:-8080}
SQL="mariadb --socket=$RUN/db.sock -uroot"

install() {
    if ! command -v fastcgi-mono-server4 nginx mariadbd sqlite3 curl >/dev/null || [ ! -e /usr/lib/mono/4.5/System.Web.Mvc.dll ] \
        || [ ! -e /usr/lib/mono/4.5/System.Data.Entity.dll ]; then
        apt-get update -qq
        DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-devel libmono-system-data-entity4.0-cil \
            libmono-system-web-mvc3.0-cil mono-fastcgi-server4 nginx-light mariadb-server libsqlite3-0 sqlite3 curl >/dev/null
    fi
}

db() {
    mkdir -p $RUN && chown mysql $RUN
    if ! $SQL -e 'SELECT 1' >/dev/null 2>&1; then
        [ -d $RUN/db ] || mariadb-install-db --user=mysql --datadir=$RUN/db --auth-root-authentication-method=socket >/dev/null
        mariadbd --no-defaults --user=mysql --datadir=$RUN/db --socket=$RUN/db.sock --pid-file=$RUN/db.pid \
            --port=3306 --bind-address=127.0.0.1 >$RUN/db.log 2>&1 &
        for i in $(seq 60); do $SQL -e 'SELECT 1' >/dev/null 2>&1 && break; sleep 1; done
    fi
    $SQL < schema.sql
}

start() {
    install
    db
    dotnet build -nologo -v q MySqlEFTest
    mkdir -p MySqlEFTest/App_Data
    sqlite3 MySqlEFTest/App_Data/membership.db < MySqlEFTest/membership.sql
    [ -f $RUN/fcgi.pid ] && kill $(cat $RUN/fcgi.pid) 2>/dev/null || true
    [ -f $RUN/nginx.pid ] && kill $(cat $RUN/nginx.pid) 2>/dev/null && sleep 1 || true
    fastcgi-mono-server4 /applications=/:$ROOT/MySqlEFTest /socket=tcp:127.0.0.1:9000 >$RUN/fcgi.log 2>&1 &
    echo $! >$RUN/fcgi.pid
    cat >$RUN/nginx.conf <<CONF
pid $RUN/nginx.pid;
error_log $RUN/nginx.log;
events {}
http {
    access_log off;
    server {
        listen 127.0.0.1:$PORT;
        root $ROOT/MySqlEFTest;
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_pass 127.0.0.1:9000;
        }
    }
}
CONF
    nginx -c $RUN/nginx.conf
    for i in $(seq 120); do curl -sf -o /dev/null http://127.0.0.1:$PORT/Home/About && break; sleep 1; done
    echo "MySqlEFTest serves http://127.0.0.1:$PORT/"
}

case "$1" in
    start) start ;;
    test) start; dotnet test tests ;;
    example) install; db; dotnet build -nologo -v q example; mono example/bin/Debug/net48/Example.exe ;;
    *) echo "usage: ./run.sh start | test | example" >&2; exit 2 ;;
esac
