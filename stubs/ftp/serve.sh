#!/usr/bin/env bash
# Stand-in for the update server (not part of the program). Lays out a served folder from a build
# and serves it with vsftpd on 127.0.0.1 until stopped (Ctrl+C):
#   Version.xml  ProgrammVersion and UpdaterVersion as given
#   Updater.exe  the Updater of the build
#   Data/        the program's files (the build folder's files, without subfolders)
# Usage: stubs/ftp/serve.sh <build folder> <ProgrammVersion> <UpdaterVersion> [port] [served folder]
# The program's settings then point at it: Url ftp://127.0.0.1:<port>, Name anonymous, any password.
set -euo pipefail
build=$(readlink -f "$1")
port=${4:-2121}
root=${5:-$(mktemp -d)}
mkdir -p "$root/Data"
find "$build" -maxdepth 1 -type f -exec cp {} "$root/Data/" \;
cp "$build/Updater.exe" "$root/Updater.exe"
cat > "$root/Version.xml" <<XML
<?xml version="1.0" encoding="utf-8"?>
<Version>
  <ProgrammVersion>$2</ProgrammVersion>
  <UpdaterVersion>$3</UpdaterVersion>
</Version>
XML
# vsftpd refuses an anonymous root that the serving user may write to.
chmod a-w "$root"
echo "serving $root on ftp://127.0.0.1:$port"
exec vsftpd "$(dirname "$(readlink -f "$0")")/vsftpd.conf" -oanon_root="$root" -olisten_port="$port"
