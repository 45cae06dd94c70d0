#!/usr/bin/env bash
# Builds the solution and runs every test under Mono, on a clean machine too: installs Mono when it is missing
# and makes the self-signed CN=localhost certificate that the stand-ins serve https with, trusted by this machine.
set -euo pipefail
cd "$(dirname "$0")"

if ! command -v mono >/dev/null 2>&1; then
	apt-get update
	DEBIAN_FRONTEND=noninteractive apt-get install -y mono-complete ca-certificates-mono
fi

certs="$HOME/.config/.mono/httplistener"
if [ ! -f "$certs/localhost.cer" ] || [ ! -f "$certs/localhost.pvk" ]; then
	mkdir -p "$certs"
	makecert -r -n "CN=localhost" -a sha256 -eku 1.3.6.1.5.5.7.3.1 -sv "$certs/localhost.pvk" "$certs/localhost.cer" >/dev/null
fi
trusted=/usr/local/share/ca-certificates/bpa-stand-in-localhost.crt
openssl x509 -inform der -in "$certs/localhost.cer" -out "$trusted.new"
if ! cmp -s "$trusted.new" "$trusted"; then
	mv "$trusted.new" "$trusted"
	update-ca-certificates >/dev/null
else
	rm "$trusted.new"
fi

dotnet build BPAClient.slnx
dotnet test BPAClient.slnx --no-build "$@"
