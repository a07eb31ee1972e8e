#!/usr/bin/env bash
# Runs AggiornaServizio on sample data laid out in DIR (default /tmp/aggiorna-demo), with the stand-ins: the
# update site (StandIns updatesite, reached over https as https_proxy, its certificate trusted in DIR/home), the
# Skiwork host (a copy of sleep named skiwork in the install folder), the Windows services (Mono's registry under
# DIR/registro, ServiceManager.exe as net.exe and sc.exe). Run 1 updates services, SkiAgende and the signature
# service; run 2 gets a newer NorriDor.dll and stops at the .bat step. Build first: dotnet build Enterprise.sln
set -euo pipefail
radice=$(cd "$(dirname "$0")/.." && pwd)
demo=${1:-/tmp/aggiorna-demo}
inst=$demo/Skiwork sito=$demo/sito/Downloads/Skiwork
rm -rf "$demo" && mkdir -p "$inst/temp" "$inst/SkAzure" "$inst/SkAzure/SkiworkToService" "$demo/zip"
cd "$inst"
cp "$radice"/005_AggiornaServizio/bin/Debug/net48/{AggiornaServizio.exe,ServiceManager.exe} .
cp ServiceManager.exe net.exe && cp ServiceManager.exe sc.exe && cp /bin/sleep skiwork
export MONO_IOMAP=all MONO_REGISTRY_PATH=$demo/registro

# the update site: files newer than the install's (SkAzure's are older, so run 1 passes them)
mkdir -p "$sito"/{SkAzure,SkiAgende,SkiworkService,DigitalSignature}
for f in NorriDor GaltaRa AegisImplicitMail ICSharpCode.SharpZipLib BouncyCastle.Crypto Essendex GatewayApi Newtonsoft.Json; do
  echo "$f 2.0" > "$sito/SkAzure/$f.dll"
done
printf '@echo registra %s\r\n' NorriDor.dll > "$sito/SkAzure/Registra.bat"
printf '@echo registra %s\r\n' GaltaRa.dll > "$sito/SkAzure/RegistraControlli.bat"
echo "SkiworkToService 2.0" > "$demo/zip/SkiworkToService.exe"
echo "SkiworkService 2.0" > "$demo/zip/SkiworkService.exe"
echo "Skiwork.Core 2.0" > "$demo/zip/Skiwork.Core.dll"
python3 -m zipfile -c "$sito/SkAzure/SkiworkToService.zip" "$demo/zip/SkiworkToService.exe"
python3 -m zipfile -c "$sito/SkiworkService/SkiworkServiceUpdate2022.zip" "$demo/zip/SkiworkService.exe" "$demo/zip/Skiwork.Core.dll"
echo '{ "Predefinito": true }' > "$sito/SkiworkService/appsettings.json"
echo "SkiAgendeControl 2.0" > "$sito/SkiAgende/SkiAgendeControl.exe"
echo "SkiworkSigServer 2.0" > "$sito/DigitalSignature/SkiworkSigServer.exe"
touch -d '-1 day' "$sito"/SkAzure/*

# the install: SkAzure current, the rest older; three customers' services, SkiAgende and the signature service
echo "NorriDor 1.0" > SkAzure/NorriDor.dll && echo OK > SkAzure/SkiworkToService/cloudupdate.dat
for c in 1 2 3; do
  d=$demo/Clienti/Cliente$c
  mkdir -p "$d/SkiworkService" && echo "SkiworkService 1.0" > "$d/SkiworkService/SkiworkService.exe"
  echo "[Server]" > "$d/swdataserver.ini" && echo OK > "$d/SkiworkService/cloudupdate.dat"
  mono sc.exe create "SkiworkServiceCliente$c" binpath= "\"$d/SkiworkService/SkiworkService.exe\" -service"
done
echo '{ "Cliente": 1 }' > "$demo/Clienti/Cliente1/SkiworkService/appsettings.json"
touch -d '-2 days' "$demo"/Clienti/Cliente[12]/SkiworkService/cloudupdate.dat
mkdir -p "$demo/Firma" && echo "SkiworkSigServer 1.0" > "$demo/Firma/SkiworkSigServer.exe"
mono sc.exe create SkiAgende binpath= "$demo/SkiAgende/SkiAgende.exe"
mono sc.exe create SkiworkSignatureService binpath= "\"$demo/Firma/SkiworkSigServer.exe\""
for s in SkiworkServiceCliente1 SkiAgende SkiworkSignatureService; do mono net.exe start $s; done

(exec ./skiwork 600) & ospite=$!
mono "$radice"/stubs/StandIns/bin/Debug/net48/StandIns.exe updatesite "$demo/sito" > "$demo/sito.txt" & server=$!
trap 'kill $ospite $server' EXIT
until grep -q https_proxy "$demo/sito.txt"; do sleep 0.2; done
cat "$demo/sito.txt" && export https_proxy=$(grep -o 'http://[0-9.:]*' "$demo/sito.txt") HOME=$demo/home
cert-sync --quiet --user "$demo/sito/certificato.pem"
echo "== run 1" && mono AggiornaServizio.exe && echo "exit 0" || echo "exit $?"
echo "== run 2: the site's NorriDor.dll and SkiworkToService.zip are newer" && touch "$sito"/SkAzure/*
mono AggiornaServizio.exe && echo "exit 0" || echo "exit $?"
echo "== log Skiwork/SkDcsAgende.txt" && cat SkDcsAgende.txt
echo "== services"
for v in "$MONO_REGISTRY_PATH"/LocalMachine/system/currentcontrolset/services/*/values.xml; do
  grep -A1 -e '"ServiceName"' -e '"Status"' "$v" | grep -o '>[^<]*<' | tr -d '<>' | paste -sd' '
done
echo "== files" && cd "$demo" && grep -r . Skiwork/SkAzure Skiwork/SkiAgende Skiwork/temp Clienti Firma | sort
