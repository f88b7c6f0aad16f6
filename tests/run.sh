#!/usr/bin/env bash
# Starts the site (start.sh builds it) and checks the patient access page over HTTP.
cd "$(dirname "$0")/.."
./start.sh > /dev/null || exit 1
PAGE="http://127.0.0.1:8080/EMR/PatientDetailsAccessInfo.aspx"
export PGHOST=localhost PGUSER=emr PGPASSWORD=emr PGDATABASE=emr
passed=0 failed=0
check() { # name, text that the page must hold, page
    if grep -qF -- "$2" <<< "$3"; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAIL: $1"; fi
}
for i in $(seq 60); do curl -sf -o /dev/null "$PAGE" && break; sleep 1; done
psql -q -c "DELETE FROM PATIENT_ACCESS_FLAG WHERE PT_NO IN ('T1', 'T2'); INSERT INTO PATIENT_ACCESS_FLAG VALUES ('T1', '<b>Anna</b>', 'Lee')"

held=$(curl -s "$PAGE?PT_NO=T1")
check "held patient names the user, HTML-encoded, and the doctor" \
    "accessed by User <span style='color:red'>&lt;b&gt;Anna&lt;/b&gt;</span> for Dr.Lee</div>" "$held"
check "patient nobody holds" "> Press F5 to reload Patient List</div>" "$(curl -s "$PAGE?PT_NO=T2")"
check "request without PT_NO" "> Press F5 to reload Patient List</div>" "$(curl -s "$PAGE")"

psql -q -c "DELETE FROM PATIENT_ACCESS_FLAG WHERE PT_NO = 'T1'"
viewstate=$(sed -n 's/.*id="__VIEWSTATE" value="\([^"]*\)".*/\1/p' <<< "$held")
check "postback keeps the first message from view state" "for Dr.Lee</div>" \
    "$(curl -s --data-urlencode "__VIEWSTATE=$viewstate" "$PAGE?PT_NO=T1")"
check "markup in PT_NO is refused" "potentially dangerous Request.QueryString value" "$(curl -s "$PAGE?PT_NO=%3Cb%3E")"

echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ]
