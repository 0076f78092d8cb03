#!/usr/bin/env bash
# The README's commands.
#   ./backend.sh start   installs what is missing, builds, starts the SOAP stand-in and the example site
#                        (nginx + fastcgi-mono-server4) and prints the admin URL; PORT=n picks the site's port.
#   ./backend.sh stop    stops them.
#   ./backend.sh test    the same start, then the tests under Mono, then the stop; ends with "N passed, N failed".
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

# The example site: the host's files, the product's views in their module folders, the product in bin.
site() {
  local site="$RUN/site"
  rm -rf "$site"
  dotnet build example/Example.csproj -c $CONFIG -nologo -v q -o "$site/bin"
  cp -r example/Global.asax example/cms.ashx example/Admin "$site/"
  sed "s#https://localhost:[0-9]*/#https://localhost:$SOAP_PORT/#" example/web.config >"$site/web.config"
  mkdir -p "$site/EPiServer/Episerver.Marketing.Connector.ExactTarget" "$site/EPiServer/MarketingAutomationIntegration.ExactTarget"
  cp -r src/Episerver.Marketing.Connector.ExactTarget/Views "$site/EPiServer/Episerver.Marketing.Connector.ExactTarget/"
  cp -r src/EPiServer.MarketingAutomationIntegration.ExactTarget/Views "$site/EPiServer/MarketingAutomationIntegration.ExactTarget/"
  find "$site/EPiServer" -name '*.cs' -delete
}

start_site() {
  local fastcgi_port
  fastcgi_port=$(free_port)
  SITE_PORT=${PORT:-$(free_port)}
  fastcgi-mono-server4 /applications=/:"$RUN/site" /socket=tcp:127.0.0.1:$fastcgi_port >"$RUN/fastcgi.log" 2>&1 &
  echo $! >"$RUN/fastcgi.pid"
  mkdir -p "$RUN/nginx"
  chmod 777 "$RUN/nginx"
  cat >"$RUN/nginx.conf" <<NGINX
worker_processes 1;
pid $RUN/nginx.pid;
error_log $RUN/nginx/error.log;
events {}
http {
  access_log off;
  client_body_temp_path $RUN/nginx/body;
  fastcgi_temp_path $RUN/nginx/fastcgi;
  proxy_temp_path $RUN/nginx/proxy;
  uwsgi_temp_path $RUN/nginx/uwsgi;
  scgi_temp_path $RUN/nginx/scgi;
  server {
    listen 127.0.0.1:$SITE_PORT;
    root $RUN/site;
    location / {
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_pass 127.0.0.1:$fastcgi_port;
      fastcgi_read_timeout 300s;
    }
  }
}
NGINX
  nginx -c "$RUN/nginx.conf"
  SITE_URL="http://127.0.0.1:$SITE_PORT"
  # The first request compiles the pages.
  for _ in $(seq 1 120); do
    [ "$(curl -s -o /dev/null -w '%{http_code}' "$SITE_URL/Admin/Default.aspx")" = 200 ] && return 0
    sleep 1
  done
  echo "the example site did not start" >&2; cat "$RUN/fastcgi.log" >&2; return 1
}

start() {
  install
  build
  certificate
  stop
  start_soap
  site
  start_site
  echo "$SITE_URL" >"$RUN/site.url"
}

stop() {
  for name in soapapi fastcgi; do
    [ -f "$RUN/$name.pid" ] && kill "$(cat "$RUN/$name.pid")" 2>/dev/null || true
    rm -f "$RUN/$name.pid"
  done
  [ -f "$RUN/nginx.pid" ] && nginx -c "$RUN/nginx.conf" -s stop 2>/dev/null || true
}

run_tests() {
  trap stop EXIT
  start
  local out=tests/bin/$CONFIG/net48
  sed -i "s#https://localhost:[0-9]*/#https://localhost:$SOAP_PORT/#; s#http://127.0.0.1:[0-9]*#$SITE_URL#" "$out/BackEnd.Tests.dll.config"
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
  start)
    start
    echo "SOAP stand-in: https://localhost:$SOAP_PORT/Service.asmx (account api.user / Sandbox-Pass-1)"
    echo "Admin: $SITE_URL/Admin/Default.aspx"
    echo "Stop with: $0 stop" ;;
  stop) stop ;;
  test) run_tests ;;
  *) echo "usage: $0 start|stop|test" >&2; exit 2 ;;
esac
