#!/usr/bin/env bash
# The start: builds the client, starts the game server stand-in on 127.0.0.1 (port GAME_SERVER_PORT, else 7600),
# runs the example against it with the given options (--login ID PASSWORD, --development), then stops the server.
set -euo pipefail
cd "$(dirname "$0")/.."
port="${GAME_SERVER_PORT:-7600}"
dotnet build example/example.csproj -nologo -v q
dotnet build stubs/GameServer/GameServer.csproj -nologo -v q
log=$(mktemp)
dotnet stubs/GameServer/bin/Debug/net10.0/GameServer.dll --port "$port" >"$log" 2>&1 &
server=$!
stop() {
    kill "$server" 2>/dev/null || true
    wait "$server" 2>/dev/null || true
    echo
    echo "--- game server stand-in log ---"
    cat "$log"
    rm -f "$log"
}
trap stop EXIT
until grep -q "listening" "$log"; do
    kill -0 "$server" 2>/dev/null || exit 1
    sleep 0.2
done
GAME_SERVER_HOST=127.0.0.1 GAME_SERVER_PORT="$port" dotnet example/bin/Debug/net10.0/example.dll "$@"
