#!/usr/bin/env bash
# 以 root 身份在本机 MariaDB 上建立用户 bims/bims 与中心库 bims（库已存在时保留数据）；
# 再启动所站库服务器（第二个 MariaDB，127.0.0.2:3306），建立同样的用户与库
set -euo pipefail
cd "$(dirname "$0")"
dbname=$(sed -n 's/.*name="BIMS".*Database=\([^;]*\);.*/\1/p' ../src/App.config)

# 所站库服务器：数据目录 /var/lib/mysql-station，只监听 127.0.0.2（中心库在 127.0.0.1）
station="--no-defaults --user=mysql --datadir=/var/lib/mysql-station --socket=/run/mysqld/mysqld-station.sock"
if [ ! -d /var/lib/mysql-station/mysql ]; then
  mariadb-install-db $station --skip-test-db >/dev/null
fi
if ! mysql -uroot -S /run/mysqld/mysqld-station.sock -e "SELECT 1" >/dev/null 2>&1; then
  mkdir -p /run/mysqld && chown mysql /run/mysqld
  mariadbd $station --pid-file=/run/mysqld/mysqld-station.pid --bind-address=127.0.0.2 --port=3306 \
    --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci \
    --log-error=/var/lib/mysql-station/error.log >/dev/null 2>&1 &
  for i in $(seq 60); do
    mysql -uroot -S /run/mysqld/mysqld-station.sock -e "SELECT 1" >/dev/null 2>&1 && break
    sleep 0.5
  done
fi

for sock in /run/mysqld/mysqld.sock /run/mysqld/mysqld-station.sock; do
  mysql -uroot -S $sock <<SQL
CREATE USER IF NOT EXISTS 'bims'@'localhost' IDENTIFIED BY 'bims';
CREATE USER IF NOT EXISTS 'bims'@'127.0.0.1' IDENTIFIED BY 'bims';
GRANT ALL ON \`bims%\`.* TO 'bims'@'localhost';
GRANT ALL ON \`bims%\`.* TO 'bims'@'127.0.0.1';
SET GLOBAL max_allowed_packet=67108864;
FLUSH PRIVILEGES;
SQL
  if ! mysql -uroot -S $sock -e "USE $dbname" 2>/dev/null; then
    mysql -uroot -S $sock -e "CREATE DATABASE $dbname CHARACTER SET utf8mb4"
    mysql -uroot -S $sock $dbname < schema.sql
  fi
done
