#!/usr/bin/env bash
# Starts the stand-in web-service server (stubs/Server), then the program; stops the server when the
# program exits. Usage: bash start.sh [port]   (port 8731 by default).
set -u
cd "$(dirname "$0")"
porta=${1:-8731}
exe="$PWD/src/bin/Debug/net48/Estacao.exe"
servidor="$PWD/stubs/Server/bin/Debug/net48/Server.exe"
if [ ! -f "$exe" ] || [ ! -f "$servidor" ]; then
    dotnet build Estacao.sln -nologo -v q || exit 1
fi

# Point the settings with the service and image addresses at the stand-in. Mono takes user-scoped
# settings from the user's user.config (Estacao.exe.config is not read for them), so they go there.
pasta="${XDG_DATA_HOME:-$HOME/.local/share}/Estacao/Estacao.exe_Url_$(printf 'file://%s' "$exe" | sha1sum | cut -c1-40)"
conf="$pasta/user.config"
mkdir -p "$pasta"
[ -f "$conf" ] || cat > "$conf" <<'FIM'
<?xml version="1.0" encoding="utf-8"?>
<configuration>
  <userSettings>
    <Estacao.config>
    </Estacao.config>
  </userSettings>
</configuration>
FIM
definir() {
    if grep -q "name=\"$1\"" "$conf"; then
        sed -i "/name=\"$1\"/{n;s#<value>.*</value>\|<value */>#<value>$2</value>#}" "$conf"
    else
        sed -i "s#</Estacao.config>#  <setting name=\"$1\" serializeAs=\"String\">\n        <value>$2</value>\n      </setting>\n    </Estacao.config>#" "$conf"
    fi
}
base="http://localhost:$porta"
definir Estacao_wsSeguranca_Autenticacao "$base/wsSeguranca/Autenticacao.asmx"
definir Estacao_wsNoticia_Noticia "$base/wsNoticia/Noticia.asmx"
definir Estacao_wsCommodity_Commodity "$base/wsCommodity/Commodity.asmx"
definir Estacao_wsCommodityv3_Commodity3 "$base/wsCommodityv3/Commodity3.asmx"
definir Estacao_wsEvvenor_evvenor "$base/wsEvvenor/evvenor.asmx"
definir Estacao_wsFuturos_Futuros "$base/wsFuturos/Futuros.asmx"
definir urlMapaRodoviario "$base/mapas/"
definir urlClima "$base/clima/"

mono "$servidor" "$porta" > "${TMPDIR:-/tmp}/estacao-servidor.log" 2>&1 &
servidor_pid=$!
trap 'kill $servidor_pid 2>/dev/null' EXIT
for i in $(seq 50); do
    (echo > "/dev/tcp/127.0.0.1/$porta") 2>/dev/null && break
    sleep 0.2
done

export MONO_IOMAP=all LANG=pt_BR.UTF-8
if [ -n "${DISPLAY:-}" ]; then
    mono "$exe"
else
    xvfb-run -a mono "$exe"
fi
