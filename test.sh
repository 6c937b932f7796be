#!/bin/bash
# Starts the service with start.sh and checks each web method over HTTP.
cd "$(dirname "$0")" || exit
./start.sh & pid=$!
U=http://127.0.0.1:8080/MyWebService.asmx j=$(mktemp) pass=0 fail=0
for i in $(seq 300); do curl -sf $U/Sub -d FirstNumber=0 -d SecondNumber=0 > /dev/null && break; sleep 1; done
check() {
  if tr -d '\n' <<< "$3" | grep -q "$2"; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAIL $1: $3"; fi
}
check AddName '>ab</string>$' "$(curl -s $U/AddName -d FirstName=a -d SecondName=b -c $j)"
curl -s $U/AddName -d FirstName=c -d SecondName=d -b $j > /dev/null
check 'GetResult history' '> *<string>a + b = ab</string> *<string>c + d = cd</string> *</Arr' "$(curl -s $U/GetResult -d '' -b $j)"
check 'GetResult no session' '> *<string>شما مجاز به انجام این عملیات نیستید!</string> *</Arr' "$(curl -s $U/GetResult -d '')"
check Sub '>-3</int>$' "$(curl -s $U/Sub -d FirstNumber=7 -d SecondNumber=10)"
kill $pid; wait $pid; rm -f $j
echo "$pass passed, $fail failed"
[ $fail = 0 ]
