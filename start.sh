#!/usr/bin/env bash
# Starts the program: the game server stand-in on 127.0.0.1:PORT (GAME_SERVER_PORT, 7001 by
# default), then the Player with the Game component. Arguments go to the Player (--frames N).
set -euo pipefail
cd "$(dirname "$0")"
port=${GAME_SERVER_PORT:-7001}
dotnet build stubs/GameServer -nologo -v q >/dev/null
dotnet build stubs/Player -nologo -v q >/dev/null
dotnet stubs/GameServer/bin/Debug/net10.0/GameServer.dll "$port" &
server=$!
trap 'kill $server 2>/dev/null' EXIT
dotnet stubs/Player/bin/Debug/net10.0/Player.dll "$@"
