#!/usr/bin/env bash
# Builds the program once, then runs it with piped input for each job and checks what it prints.
cd "$(dirname "$0")/.." || exit 1
dotnet build -nologo -v q || exit 1
passed=0
failed=0

# check NAME INPUT [TEXT COUNT]...: the run must end by itself and print each TEXT on COUNT lines.
check() {
    local name=$1 out ok=1
    out=$(printf "$2" | dotnet bin/Debug/net10.0/Program.dll 2>&1) || ok=0
    shift 2
    while [ $# -gt 0 ]; do
        [ "$(grep -cF -- "$1" <<<"$out")" -eq "$2" ] || ok=0
        shift 2
    done
    if [ $ok = 1 ]; then
        passed=$((passed + 1))
    else
        failed=$((failed + 1))
        printf 'FAIL: %s\n%s\n' "$name" "$out"
    fi
}

check triangle '1\n4\n3\nSI\n' \
    'EL RESULTADO DEL ÁREA DE TU TRIÁNGULO ES: 6m2' 1 'EL PROCESO FINALIZÓ CORRECTAMENTE' 1
check rectangle '2\n4\n3\nsi\n' \
    'EL RESULTADO DEL ÁREA DE TU RECTÁNGULO ES: 12m2' 1 'EL PROCESO FINALIZÓ CORRECTAMENTE' 1
check 'wrong options, then not finishing' '3\nNO\n\nsI\n' \
    'SELECCIONÁ UNA OPCIÓN' 2 'HAS SELECCIONADO' 0 'EL PROCESO FINALIZÓ CORRECTAMENTE' 1

echo "$passed passed, $failed failed"
[ $failed = 0 ]
