#!/bin/bash
# Starts one program: bash start.sh <ZipCntl23K|OpsAppInstaller|PriceStudy2024Z|CaldaTo|ChousaInstaller> [arguments...]
# Under its own Xvfb when there is no display, with openbox as its window manager (Mono raises Form.Activated only for
# a window the manager makes active, and fits Maximized windows to the screen only under one); every window is kept in
# openbox's "above" layer, as Mono marks a TopMost window above only after it is shown, which openbox would answer by
# putting it below the active window; the stand-ins of stubs/bin come first on PATH.
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
name="$1"; shift
exe=$(ls "$here"/*/bin/Debug/net48/"$name".exe | head -n 1)
export MONO_IOMAP=all FONTCONFIG_FILE="$here/fonts.conf" PATH="$here/stubs/bin:/opt/pwsh:$PATH"
if [ -z "${DISPLAY:-}" ]; then
    rc="${TMPDIR:-/tmp}/landprice-openbox.xml"
    sed 's|</applications>|<application class="*"><layer>above</layer></application>&|' /etc/xdg/openbox/rc.xml > "$rc"
    exec xvfb-run -a -s "-screen 0 1920x1080x24" sh -c 'openbox --config-file "$0" >/dev/null 2>&1 & until xprop -root _NET_SUPPORTING_WM_CHECK | grep -q "window id"; do sleep 0.1; done; exec mono "$@"' "$rc" "$exe" "$@"
fi
exec mono "$exe" "$@"
