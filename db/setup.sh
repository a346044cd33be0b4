#!/usr/bin/env bash
# 以 root 身份在本机 MariaDB 上建立用户 bims/bims 与中心库 bims（库已存在时保留数据）
set -euo pipefail
cd "$(dirname "$0")"
mysql -uroot <<SQL
CREATE USER IF NOT EXISTS 'bims'@'localhost' IDENTIFIED BY 'bims';
CREATE USER IF NOT EXISTS 'bims'@'127.0.0.1' IDENTIFIED BY 'bims';
GRANT ALL ON \`bims%\`.* TO 'bims'@'localhost';
GRANT ALL ON \`bims%\`.* TO 'bims'@'127.0.0.1';
SET GLOBAL max_allowed_packet=67108864;
FLUSH PRIVILEGES;
SQL
if ! mysql -uroot -e "USE bims" 2>/dev/null; then
  mysql -uroot -e "CREATE DATABASE bims CHARACTER SET utf8mb4"
  mysql -uroot bims < schema.sql
fi
