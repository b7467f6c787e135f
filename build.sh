#!/bin/bash
# Installs what is missing (run as root), builds every project and runs the tests under Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
pkgs="mono-devel xvfb xauth openbox x11-utils fonts-ipafont-gothic fonts-ipafont-mincho 7zip libmono-sqlite4.0-cil sqlite3 gcc libgdiplus"
missing=$(for p in $pkgs; do dpkg-query -W -f='${Status}\n' "$p" 2>/dev/null | grep -q 'install ok installed' || echo "$p"; done)
if [ -n "$missing" ]; then
    apt-get update -q
    DEBIAN_FRONTEND=noninteractive apt-get install -y -q $missing
fi
[ -x /opt/pwsh/pwsh ] || dotnet tool install PowerShell --version 7.6.10 --tool-path /opt/pwsh
test -f /usr/lib/mono/gac/Microsoft.VisualBasic/10.0.0.0__b03f5f7f11d50a3a/Microsoft.VisualBasic.dll
dotnet build LandPriceSuite.sln -v q -nologo
bash tests/run.sh
