#!/usr/bin/env bash
# Serves a copy of the built site, with probe.aspx added, in Mono's FastCGI host behind nginx and checks the session jobs.
cd "$(dirname "$0")/.."
t=$(mktemp -d) && cp -r site "$t/" && cp tests/probe.aspx "$t/site/" || exit 1
fastcgi-mono-server4 /applications=/:"$t/site" /socket=tcp:127.0.0.1:9000 >"$t/fcgi.log" 2>&1 & f=$!
nginx -p "$t" -c "$PWD/nginx.conf" 2>"$t/nginx.log" & n=$!
trap 'kill $f $n; wait; rm -rf "$t"' EXIT
for i in $(seq 60); do curl -sfo /dev/null 127.0.0.1:8080/probe.aspx && break; sleep 1; done
get() { curl -s -c "$t/$1" -b "$t/$1" "127.0.0.1:8080/probe.aspx$2"; }
pass=0 fail=0
check() { if [ "$2" = "$3" ]; then ((pass++)); else ((fail++)); echo "FAIL $1: got '$2', want '$3'"; fi; }
seeded="ASP.global_asax acode='' name='' boid='' add1='' dp='' cmp='' cmpadd1='' cmpadd2=''"
a=$(get c1) b=$(get c2)
check start "${a%% *}" ASP.global_asax
check "new sessions" "$a|$b" "$seeded|$seeded"
get c3 '?end=1' >/dev/null
check "session end" "$(get c3)" "ended acode="
echo "$pass passed, $fail failed"
((fail == 0))
