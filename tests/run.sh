#!/bin/sh
# Builds Vista Tweaker and its tests, then runs the tests under Mono and Xvfb, on a registry of
# their own (Mono keeps HKCU under $HOME/.mono and HKLM under $MONO_REGISTRY_PATH), with the
# stand-ins of stubs/ first on PATH, and a window manager (openbox) that can minimise windows.
set -e
root=$(cd "$(dirname "$0")/.." && pwd)
dotnet build "$root/tests/VistaTweaker.Tests.csproj" -nologo -v q
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
scratch=$(mktemp -d)
mkdir "$scratch/home" "$scratch/machine"
HOME="$scratch/home" MONO_REGISTRY_PATH="$scratch/machine" PATH="$root/stubs:$PATH" \
    timeout 300 xvfb-run -a sh -c 'openbox & sleep 1; exec mono "$@"' sh \
    "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" "$root/tests/bin/Debug/net48/VistaTweaker.Tests.dll" \
    -parallel none -noshadow "$@"
