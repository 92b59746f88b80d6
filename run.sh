#!/usr/bin/env bash
# Builds IxmeTra and the printer stand-in (stubs/winspool), then
#   ./run.sh test              builds and runs the tests
#   ./run.sh start [export]    starts the program on the export (data/exportacao-etiqueta.txt by default)
# Mono runs the program with MONO_IOMAP=all, so C:\PELNEVIKEtiqueta\... is C:/PELNEVIKEtiqueta/...
# below the working folder, out/work; under Xvfb where there is no display.
set -euo pipefail
cd "$(dirname "$0")"
mkdir -p out
gcc -shared -fPIC -o out/libwinspool.drv.so stubs/winspool/winspool.c
export MONO_IOMAP=all LD_LIBRARY_PATH="$PWD/out${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}"
xvfb=()
[ -n "${DISPLAY:-}" ] || xvfb=(xvfb-run -a)
case "${1:-start}" in
  test)
    exec "${xvfb[@]}" dotnet test tests/IxmeTra.Tests ;;
  start)
    dotnet build src/IxmeTra.csproj -nologo -v q -o out/bin
    pasta="out/work/C:/PELNEVIKEtiqueta"
    mkdir -p "$pasta/PRT_LMS"
    cp data/layout.txt data/produto.txt data/param.txt "$pasta/"
    cp "${2:-data/exportacao-etiqueta.txt}" "$pasta/PRT_LMS/arquivo.txt"
    cd out/work
    exec "${xvfb[@]}" mono ../bin/IxmeTra.exe ;;
  *)
    echo "uso: $0 test | start [exportacao]" >&2; exit 2 ;;
esac
