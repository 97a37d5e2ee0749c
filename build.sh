#!/usr/bin/env bash
# Installs what is missing, builds the Win32 stand-in, the library, the tests and the example,
# then runs them under Debian's 32-bit Mono: ./build.sh [test|example]
set -euo pipefail
cd "$(dirname "$0")"
MONO32=/opt/mono32
case "$(dpkg --print-architecture)" in
  arm64|armhf) ARCH=armhf; CC=arm-linux-gnueabihf-gcc; CROSS="gcc-arm-linux-gnueabihf libc6-dev-armhf-cross" ;;
  *) ARCH=i386; CC=i686-linux-gnu-gcc; CROSS="gcc-i686-linux-gnu libc6-dev-i386-cross" ;;
esac
SUDO=$([ "$(id -u)" = 0 ] || echo sudo)

if ! command -v "$CC" >/dev/null || [ ! -d /usr/lib/mono/4.5 ] || [ ! -x $MONO32/usr/bin/mono-sgen ]; then
  $SUDO dpkg --add-architecture $ARCH
  $SUDO apt-get update -q
  $SUDO apt-get install -y -q --no-install-recommends mono-devel libc6:$ARCH libgssapi-krb5-2:$ARCH $CROSS
  debs=$(mktemp -d)
  (cd "$debs" && chmod 777 . && apt-get download mono-runtime-sgen:$ARCH mono-runtime-common:$ARCH)
  for deb in "$debs"/*.deb; do $SUDO dpkg -x "$deb" $MONO32; done
  sed "s|\$mono_libdir|$MONO32/usr/lib|g" $MONO32/etc/mono/config | $SUDO tee $MONO32/config >/dev/null
  rm -rf "$debs"
fi
mono32() { $MONO32/usr/bin/mono-sgen --config $MONO32/config "$@"; }

"$CC" -shared -fPIC -O2 -Wall -o stubs/libwin32.so stubs/win32.c
dotnet build -nologo -v q tests/Program.Tests.csproj
dotnet build -nologo -v q example/Example.csproj

case "${1:-}" in
  test)
    packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
    mono32 "$packages/xunit.runner.console/2.9.3/tools/net481/xunit.console.exe" tests/bin/Debug/net48/Program.Tests.dll -noappdomain ;;
  example) mono32 example/bin/Debug/net48/Example.exe ;;
esac
