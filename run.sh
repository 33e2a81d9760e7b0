#!/bin/sh
# Builds Vista Tweaker and starts it under Mono, with the stand-ins of stubs/ for the Windows host.
# The working directory it starts in gets "\ieframe.dll", and the stand-ins' cmd.log, accounts and
# restore-points. Where there is no display: xvfb-run -a ./run.sh
set -e
here=$(cd "$(dirname "$0")" && pwd)
dotnet build "$here/src/VistaTweaker.csproj" -nologo -v q
dotnet build "$here/stubs/ieframe/ieframe.csproj" -nologo -v q
cp "$here/stubs/ieframe/bin/Debug/net48/ieframe.dll" './\ieframe.dll'
PATH="$here/stubs:$PATH" exec mono "$here/src/bin/Debug/net48/VistaTweaker.exe"
