#!/bin/bash
# Builds and starts ErrorChart with ./run.sh, tests it over HTTP as a user calls it, then stops what it started.
cd "$(dirname "$0")" || exit 1
set -m
./run.sh &
app=$!
trap 'kill -- -$app' EXIT
url=http://127.0.0.1:8080
while [[ $(curl -s -o /dev/null -w '%{http_code}' $url/) =~ ^(000|502)$ ]]; do kill -0 $app 2>/dev/null || exit 1; sleep 1; done
passed=0 failed=0
check() { if "$@"; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAILED: $*"; fi; }

getindex_answers_the_month_and_the_one_before() {
    curl -sf "$url/Home/GetIndex?anoMesInicio=201303&anoMesFim=201304&id=Tabela" | python3 -c '
import json, sys
rows = json.load(sys.stdin)
assert sorted(r["AnoMes"] for r in rows) == [201302, 201302, 201303, 201303], rows
assert [r["Valor"] for r in rows if r["AnoMes"] == 201303 and r["Descricao"] == "Feminino"] == [2657.7], rows'
}
check getindex_answers_the_month_and_the_one_before

getindex_refuses_a_period_without_start() {
    [ "$(curl -s -o /dev/null -w '%{http_code}' "$url/Home/GetIndex?anoMesFim=201304&id=Tabela")" = 500 ]
}
check getindex_refuses_a_period_without_start

page_shows_the_report_as_table_and_chart() {
    local profile=$(mktemp -d) dom
    dom=$(chromium --headless --no-sandbox --disable-gpu --disable-quic --no-first-run --disable-background-networking \
        --disable-component-update --disable-sync --user-data-dir="$profile" --virtual-time-budget=10000 --dump-dom $url/ 2>/dev/null)
    rm -rf "$profile"
    for seen in 'gridcell">2657.7<' 'gridcell">2557.6<' 'fill="#1E5C85"' 'fill="#007D40"'; do grep -qF "$seen" <<<"$dom" || return 1; done
}
check page_shows_the_report_as_table_and_chart

echo "$passed passed, $failed failed"
[ $failed = 0 ]
