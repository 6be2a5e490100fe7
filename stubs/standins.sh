#!/bin/bash
# Stand-ins for what this project can't have here, brought up for one command and stopped after it:
#   bash stubs/standins.sh COMMAND [ARG...]
# - the update server: stubs/updates served over https as updates.example on this machine
#   (openssl s_server on port 443; /etc/hosts points the name at 127.0.0.1; the certificate is
#   made now, and aria2c trusts it through its own config in XDG_CONFIG_HOME);
# - the host's registry: Mono's, in a folder of its own (MONO_REGISTRY_PATH), holding the
#   .NET Framework 3.5 version that LICENCE checks at start;
# - the licence server: licence-server.py on loopback, which refuses every registration;
#   its address is in LICENCE_SERVER;
# - a display: Xvfb with the window manager openbox, when DISPLAY is not set.
set -e
stubs=$(cd "$(dirname "$0")" && pwd)
work=$(mktemp -d)
pids=()
trap 'kill "${pids[@]}" 2>/dev/null; rm -rf "$work"' EXIT
waitport() { until (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; do sleep 0.2; done; }

grep -q ' updates.example$' /etc/hosts || echo '127.0.0.1 updates.example' >> /etc/hosts
openssl req -x509 -newkey rsa:2048 -nodes -days 1 -subj /CN=updates.example \
	-addext subjectAltName=DNS:updates.example -keyout "$work/key.pem" -out "$work/cert.pem" 2>/dev/null
(cd "$stubs/updates" && exec openssl s_server -quiet -accept 443 -cert "$work/cert.pem" -key "$work/key.pem" -WWW) &
pids+=($!)
export XDG_CONFIG_HOME=$work/config
mkdir -p "$XDG_CONFIG_HOME/aria2"
echo "ca-certificate=$work/cert.pem" > "$XDG_CONFIG_HOME/aria2/aria2.conf"

export MONO_REGISTRY_PATH=$work/registry
v35="$MONO_REGISTRY_PATH/LocalMachine/software/microsoft/net framework setup/ndp/v3.5"
mkdir -p "$v35"
echo '<values><value name="Version" type="string">3.5.30729.01</value></values>' > "$v35/values.xml"

python3 "$stubs/licence-server.py" 8087 &
pids+=($!)
export LICENCE_SERVER=http://127.0.0.1:8087/

if [ -z "$DISPLAY" ]; then
	Xvfb -displayfd 3 -screen 0 1024x768x24 -nolisten tcp 3>"$work/display" &
	pids+=($!)
	while [ ! -s "$work/display" ]; do sleep 0.2; done
	export DISPLAY=:$(cat "$work/display")
	openbox 2>/dev/null &
	pids+=($!)
fi
waitport 443
waitport 8087
"$@"
