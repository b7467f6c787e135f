#!/bin/bash
# Starts one program: bash start.sh <ZipCntl23K|OpsAppInstaller|PriceStudy2024Z|CaldaTo|ChousaInstaller> [arguments...]
# Under its own Xvfb when there is no display; the stand-ins of stubs/bin come first on PATH.
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
name="$1"; shift
exe=$(ls "$here"/*/bin/Debug/net48/"$name".exe | head -n 1)
export MONO_IOMAP=all FONTCONFIG_FILE="$here/fonts.conf" PATH="$here/stubs/bin:/opt/pwsh:$PATH"
if [ -z "${DISPLAY:-}" ]; then
    exec xvfb-run -a -s "-screen 0 1280x1024x24" mono "$exe" "$@"
fi
exec mono "$exe" "$@"
