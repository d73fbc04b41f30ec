# Sourced by test.sh and start.sh: starts the stub server on STUB_PORT (default 18080), stops it when the
# script exits, and points http_proxy at it.
port=${STUB_PORT:-18080}
python3 stubs/server/server.py "$port" & server=$!
trap 'kill $server' EXIT
for i in $(seq 50); do (echo > /dev/tcp/127.0.0.1/$port) 2>/dev/null && break; sleep 0.2; done
export http_proxy=http://127.0.0.1:$port
