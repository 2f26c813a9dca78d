#!/bin/sh
# Builds HELLO_rap, then answers its prompts as a user would.
dotnet build -v q || exit 1
pass=0 fail=0
check() { if [ "$2" = "$3" ]; then pass=$((pass+1)); else fail=$((fail+1)); echo "FAIL $1: $2"; fi; }
ask() { printf "$1" | timeout 20 dotnet run --no-build 2>&1; echo "exit $?"; }
check job "$(ask 'Pan dulce\n3\n' | tail -n +3)" "$(printf 'Pan dulce\nPan dulce\nPan dulce\nexit 0')"
check mistake "$(ask 'Pan dulce\nmuchos\n' | tail -n +3)" "$(printf 'Error: cannot compare a number with a string\nexit 1')"
echo "$pass passed, $fail failed"
[ $fail = 0 ]
