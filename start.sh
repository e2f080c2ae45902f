#!/bin/sh
# 启动：先在后台运行后端替代（stubs/Server），再经 http_proxy 指向它运行程序；程序关闭时停止后端替代。
cd "$(dirname "$0")"
PORT=${PORT:-18090}
dotnet build -v q zimeiti.slnx || exit 1
mono stubs/Server/bin/Debug/net48/Server.exe "$PORT" &
SERVER=$!
sleep 1
PATH="$PWD/stubs/bin:$PATH" http_proxy="http://127.0.0.1:$PORT" mono src/bin/Debug/net48/zimeiti.exe
kill $SERVER
