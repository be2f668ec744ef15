#!/bin/bash
# Starts the site, requests the page with distinct fields and checks the form it returns
cd "$(dirname "$0")"
./run.sh & s=$!
trap 'kill $s; wait $s' EXIT
fields="login pass ttype prodid amt txncurr txnscamt clientcode txnid date custacc bankid mdd signature ru"
q=; for x in $fields; do q="$q$x=v-$x&"; done
url=http://127.0.0.1:8081/pay
for i in $(seq 60); do page=$(curl -sf -m 120 "http://127.0.0.1:8080/RequestAtomPG.aspx?${q}atomurl=$url") && break; sleep 2; done
p=0 f=0
check() { if grep -q "$1" <<< "$page"; then p=$((p+1)); else f=$((f+1)); echo "FAIL: $1"; fi; }
check "<form method=\"post\" action=\"$url\">"
for x in $fields; do check "name=\"$x\"[^>]*value=\"v-$x\""; done
echo "$p passed, $f failed"
[ $f = 0 ]
