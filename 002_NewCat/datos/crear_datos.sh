#!/bin/sh
# Lays a newcat data root (RutaDatos) with one catalogue, Id 1, from the schemas beside this script.
# Usage: crear_datos.sh [root]   (default: /usr/share/newcat, where Mono puts CommonApplicationData)
set -e
dir=$(cd "$(dirname "$0")" && pwd)
root=${1:-/usr/share/newcat}
rm -rf "$root/config.db" "$root/data"
mkdir -p "$root/data/1/images/small" "$root/data/1/images/mini" "$root/data/1/images/micro" \
         "$root/data/1/comm" "$root/data/1/orders"
sqlite3 "$root/config.db" < "$dir/config.sql"
sqlite3 "$root/data/1/config.db" < "$dir/catalogo_config.sql"
sqlite3 "$root/data/1/products.db" < "$dir/products.sql"
sqlite3 "$root/data/1/customers.db" < "$dir/customers.sql"
sqlite3 "$root/data/1/orders.db" < "$dir/orders.sql"
cp "$dir/preview.html" "$root/data/1/preview.html"
