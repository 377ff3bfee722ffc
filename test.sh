#!/bin/sh
# Builds and serves the site, tests the page through it, then stops the servers.
cd "$(dirname "$0")"
sh run.sh & server=$!
page=http://127.0.0.1:8080/RequestCITI.aspx
for i in $(seq 300)
do
    curl -sf -o /dev/null $page && break
    sleep 1
done
passed=0
failed=0
# check NAME CITIURL CITIBANKURL: the page carries the payload and renders CITIBANKURL.
check()
{
    body=$(curl -sG $page --data-urlencode 'MalltoCiti=a=1&b=2+3 %' --data-urlencode "Citiurl=$2")
    if echo "$body" | grep -qF 'id="MalltoCiti" type="hidden" value="a=1&amp;b=2+3 %"' \
        && echo "$body" | grep -qF "id=\"CitiBankUrl\" type=\"hidden\" value=\"$3\""
    then
        passed=$((passed + 1))
    else
        failed=$((failed + 1))
        echo "FAIL: $1"
    fi
}
check 'https gateway gets the payload' https://gateway.example/pay https://gateway.example/pay
check 'javascript address leaves the target empty' 'javascript:alert(1)' ''
# Given no gateway, a browser stays on the page instead of posting it to itself forever.
dpkg -s chromium >/dev/null 2>&1 || { apt-get update; apt-get install -y chromium; }
profile=$(mktemp -d)
if timeout 60 chromium --headless --no-sandbox --disable-background-networking --user-data-dir=$profile --dump-dom "$page?MalltoCiti=a" 2>/dev/null | grep -q CitiBankUrl
then
    passed=$((passed + 1))
else
    failed=$((failed + 1))
    echo "FAIL: no gateway leaves the page still"
fi
rm -rf $profile
kill $server
wait $server
echo "$passed passed, $failed failed"
[ $failed -eq 0 ]
