#!/usr/bin/env bash
# Lays out a try of 001 AppUpdater in a folder (first argument, default /tmp/appupdater-demo):
#   app/     Demo_wrapper.exe (AppUpdater.exe renamed as the code expects), Demo_wrapper.exe.config, Demo.exe
#   update/  the update folder: manifest Demo.xml, Leeme.txt (File), Datos.zip (Zip)
# Second argument: the update URL (default http://127.0.0.1:8765/, or file:///<folder>/update/).
set -eu
here=$(cd "$(dirname "$0")" && pwd)
dir=${1:-/tmp/appupdater-demo}
url=${2:-http://127.0.0.1:8765/}
dotnet build "$here/../AppUpdater.csproj" -nologo -v q
mkdir -p "$dir/app" "$dir/update"
cp "$here"/../bin/Debug/*.dll "$dir/app/"
cp "$here/../bin/Debug/AppUpdater.exe" "$dir/app/Demo_wrapper.exe"
sed "s#http://127.0.0.1:8765/#$url#" "$here/../bin/Debug/AppUpdater.exe.config" > "$dir/app/Demo_wrapper.exe.config"
mcs "$here/Demo.cs" -out:"$dir/app/Demo.exe"
sed "s#http://127.0.0.1:8765/#$url#" "$here/update/Demo.xml" > "$dir/update/Demo.xml"
cp "$here/update/Leeme.txt" "$dir/update/"
rm -f "$dir/update/Datos.zip"
(cd "$here/update/Datos" && python3 -m zipfile -c "$dir/update/Datos.zip" *)
