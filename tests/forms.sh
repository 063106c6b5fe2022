#!/bin/bash
# Tries the form's three jobs over HTTP, posting as a browser does
cd "$(dirname "$0")/.."
setsid make run > /tmp/forms-run.log 2>&1 &
trap 'kill -- -$!' EXIT
url=http://127.0.0.1:8080/Default.aspx
passed=0 failed=0
for i in $(seq 60); do page=$(curl -sf $url) && break; sleep 2; done

field() { sed -n "s/.*id=\"$1\" value=\"\([^\"]*\)\".*/\1/p" <<< "$page"; }
post() {
    page=$(curl -s $url --data-urlencode "__VIEWSTATE=$(field __VIEWSTATE)" \
        --data-urlencode "__EVENTVALIDATION=$(field __EVENTVALIDATION)" "$@")
}
check() {
    local name=$1; shift
    for text; do
        grep -qF "$text" <<< "$page" || { failed=$((failed + 1)); echo "FAIL: $name: $text"; return; }
    done
    passed=$((passed + 1))
}

check list '<option value="10001">Restricted</option>' '<option value="0b6c2f1e-0000-4000-8000-000000000002">Branch</option>'
default=$page
post -d '__EVENTTARGET=AddGroup1$ComboPolicy' -d 'AddGroup1$ComboPolicy=10001'
page="$default$page" check preview 'DetailPermission">User<' 'DetailPerformance">Quality<' 'DetailPermission">Guest<' 'DetailPerformance">Speed<'
post -d 'AddGroup1$TextGroupInput=Sales' -d 'AddGroup1$ComboPolicy=10001' \
    -d 'AddGroup1$ComboParentGroup=0b6c2f1e-0000-4000-8000-000000000002' -d 'AddGroup1$SaveBtn=Save'
check save 'Added Sales, policy 10001, parent 0b6c2f1e-0000-4000-8000-000000000002'

echo "$passed passed, $failed failed"
[ $failed = 0 ]
