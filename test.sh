#!/usr/bin/env bash
# Builds GetHostNames, pipes lines to it as a user does and matches what it prints.
cd "$(dirname "$0")" && export DOTNET_NOLOGO=1
log=$(dotnet build -nologo -v q -o bin/test) || { echo "$log"; exit 1; }
pass=0 fail=0
check() { # what is checked, input, pattern the whole output must match
  out=$(printf "$2" | bin/test/GetHostNames)
  if [[ $out == $3 ]]; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAIL $1: $out"; fi
}
check 'a host name' 'localhost\n' 'HostName：localhost*IPAddress：127.0.0.1*'
check 'an address, in reverse' '127.0.0.1\n' 'HostName：localhost*'
check 'a failed lookup, then the next' '0.0.0.0\nlocalhost\n' $'Fail to get host name.\n\nHostName：localhost*'
check 'a blank line ends the input' '\nlocalhost\n' ''
echo "$pass passed, $fail failed"
[ $fail = 0 ]
