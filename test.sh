#!/bin/bash
# Builds the Zalsalio library, its stand-ins and its tests, and runs the tests on a 32-bit Mono.
# On a fresh machine it first installs the 32-bit Mono and a 32-bit C compiler (see README).
# "./test.sh example ARGS..." runs the example host program instead of the tests.
set -euo pipefail
cd "$(dirname "$0")"
case "$(dpkg --print-architecture)" in
  arm64) A32=armhf; CC32=arm-linux-gnueabihf-gcc; CCPKG=gcc-arm-linux-gnueabihf ;;
  amd64) A32=i386; CC32="gcc -m32"; CCPKG=gcc-multilib ;;
  *) echo "no 32-bit Mono for $(dpkg --print-architecture)" >&2; exit 1 ;;
esac
MONO32=${MONO32:-/opt/mono32}
if [ ! -x "$MONO32/usr/bin/mono-sgen" ] || ! command -v ${CC32%% *} >/dev/null || [ ! -d /usr/lib/mono/4.5 ]; then
  dpkg --add-architecture $A32
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-runtime mono-devel libc6:$A32 libgcc-s1:$A32 \
    libgssapi-krb5-2:$A32 zlib1g:$A32 $CCPKG >/dev/null
  rm -rf "$MONO32.tmp" && mkdir -p "$MONO32.tmp" && (cd "$MONO32.tmp" &&
    apt-get download -qq mono-runtime-sgen:$A32 mono-runtime-common:$A32 &&
    for d in *.deb; do dpkg-deb -x "$d" .; done && rm -f *.deb)
  sed "s|\$mono_libdir|$MONO32/usr/lib|g" "$MONO32.tmp/etc/mono/config" > "$MONO32.tmp/config"
  rm -rf "$MONO32" && mv "$MONO32.tmp" "$MONO32"
fi
OUT=${OUT:-$PWD/out}
mkdir -p "$OUT"
$CC32 -shared -fPIC -O1 -o "$OUT/libwin32stub.so" stubs/win32/win32.c -ldl -lpthread
for project in tests/Zalsalio.Tests.csproj example/ZalsalioHost.csproj; do
  dotnet build -nologo -v q -c Release "$project" -o "$OUT" > "$OUT/build.log" 2>&1 || { cat "$OUT/build.log"; exit 1; }
done
RUN="$MONO32/usr/bin/mono-sgen --config $MONO32/config"
if [ "${1:-}" = example ]; then shift; cd "$OUT"; exec $RUN ZalsalioHost.exe "$@"; fi
cd "$OUT"
set +e
$RUN xunit.console.exe Zalsalio.Tests.dll -noshadow | tee xunit.log
rc=${PIPESTATUS[0]}
# the plain closing line: "N passed, N failed"
sed -nE 's/.*Total: ([0-9]+), Errors: ([0-9]+), Failed: ([0-9]+), Skipped: ([0-9]+).*/\1 \2 \3 \4/p' xunit.log |
  awk '{t+=$1; e+=$2; f+=$3; s+=$4} END {printf "%d passed, %d failed, %d skipped\n", t-f-s, f+e, s}'
exit $rc
