#!/usr/bin/env bash
# End-to-end test: starts the site as `make run` does, checks Home/Index over HTTP, stops it.
set -m
make run >/dev/null 2>&1 &
trap "kill -- -$!" EXIT
u=localhost:8080
for i in {1..60}; do curl -sf $u/ >/dev/null && break; sleep 1; done
p=0 f=0
check() { if eval "$2"; then ((p++)); else ((f++)); echo "FAIL: $1"; fi; }
list='<ul><li>Alice</li><li>Bob</li><li>Carol</li></ul>'
r=$(curl -s $u/Home/Index/42)
check "GET /Home/Index/42" '[[ $r == *"id: 42"*"$list"*"name=\"text\""* ]]'
r=$(curl -s $u/)
check "GET /" '[[ $r == *"id: </p>"*"$list"* ]]'
r=$(curl -s -d text=hi $u/Home/Index/7)
check "POST /Home/Index/7" '[[ $r == *"id: 7"* && $r != *"<ul>"* ]]'
echo "$p passed, $f failed"
exit $((f > 0))
