#!/usr/bin/env bash
# The README's commands.
#   ./backend.sh test    installs what is missing, builds, starts the SOAP stand-in, runs the tests under Mono,
#                        stops the stand-in and ends with "N passed, N failed".
set -euo pipefail
cd "$(dirname "$0")"
RUN="$PWD/.run"
CONFIG=Release
mkdir -p "$RUN"

install() {
  local missing=()
  for package in mono-complete nginx-light mono-fastcgi-server4 openssl ca-certificates-mono python3; do
    dpkg -s "$package" >/dev/null 2>&1 || missing+=("$package")
  done
  if [ ${#missing[@]} -gt 0 ]; then
    apt-get update -q
    DEBIAN_FRONTEND=noninteractive apt-get install -y -q "${missing[@]}"
  fi
}

build() {
  dotnet build tests/BackEnd.Tests.csproj -c $CONFIG -nologo -v q
  dotnet build stubs/SoapApi/SoapApi.csproj -c $CONFIG -nologo -v q -o "$RUN/soapapi"
}

free_port() {
  python3 -c 'import socket; s = socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1])'
}

# A localhost certificate made for this checkout, trusted by Mono. Its subject is unique, since Mono looks a
# certificate's issuer up by subject among every certificate it was ever told to trust.
certificate() {
  if [ ! -f "$RUN/cert.pem" ]; then
    openssl req -x509 -newkey rsa:2048 -nodes -days 30 -keyout "$RUN/key.pem" -out "$RUN/cert.pem" \
      -subj "/O=Back end $(date +%s%N)/CN=localhost" -addext subjectAltName=DNS:localhost 2>/dev/null
  fi
  cert-sync --quiet --user "$RUN/cert.pem" >/dev/null
}

start_soap() {
  SOAP_PORT=$(free_port)
  dotnet "$RUN/soapapi/SoapApi.dll" "$SOAP_PORT" "$RUN/cert.pem" "$RUN/key.pem" >"$RUN/soapapi.log" 2>&1 &
  echo $! >"$RUN/soapapi.pid"
  for _ in $(seq 1 60); do
    curl -sk -o /dev/null "https://localhost:$SOAP_PORT/" && return 0
    sleep 0.5
  done
  echo "the SOAP stand-in did not start" >&2; cat "$RUN/soapapi.log" >&2; return 1
}

stop_soap() {
  [ -f "$RUN/soapapi.pid" ] && kill "$(cat "$RUN/soapapi.pid")" 2>/dev/null || true
  rm -f "$RUN/soapapi.pid"
}

run_tests() {
  install
  build
  certificate
  trap stop_soap EXIT
  start_soap
  local out=tests/bin/$CONFIG/net48
  sed -i "s#https://localhost:[0-9]*/#https://localhost:$SOAP_PORT/#" "$out/BackEnd.Tests.dll.config"
  local packages
  packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
  local status=0
  mono "$packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" "$out/BackEnd.Tests.dll" -noshadow -parallel none \
    | tee "$RUN/tests.log" || status=$?
  python3 - "$RUN/tests.log" <<'PY'
import re, sys
line = [l for l in open(sys.argv[1]) if 'Total:' in l][-1]
n = {k: int(v) for k, v in re.findall(r'(Total|Errors|Failed|Skipped|Not Run): (\d+)', line)}
failed = n.get('Failed', 0) + n.get('Errors', 0)
print(f"{n['Total'] - failed - n.get('Skipped', 0) - n.get('Not Run', 0)} passed, {failed} failed")
PY
  return $status
}

case "${1:-}" in
  test) run_tests ;;
  *) echo "usage: $0 test" >&2; exit 2 ;;
esac
