#!/bin/sh
# Builds and starts the stand-in of the bank's web service on 127.0.0.1:8093 (Program.cs).
D=$(cd "$(dirname "$0")" && pwd)
dotnet build "$D/oehservis.csproj" -v q -nologo >/tmp/oehservis-build.log 2>&1 || { cat /tmp/oehservis-build.log; exit 1; }
exec mono "$D/bin/oehservis.exe" http://127.0.0.1:8093/ "$D/veri"
