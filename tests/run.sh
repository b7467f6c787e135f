#!/bin/bash
# Runs the built tests with xunit.runner.console under mono inside Xvfb; closes with "N passed, N failed".
set -uo pipefail
here="$(cd "$(dirname "$0")/.." && pwd)"
bin="$here/tests/Suite.Tests/bin/Debug/net48"
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48*/xunit.console.exe | head -n 1)
mkdir -p "$here/tests/out"
export MONO_IOMAP=all FONTCONFIG_FILE="$here/fonts.conf" PATH="$here/stubs/bin:/opt/pwsh:$PATH"
cd "$bin"
xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" Suite.Tests.exe -noshadow -parallel none -xml "$here/tests/out/results.xml" "$@"
rc=$?
python3 - "$here/tests/out/results.xml" <<'PY'
import sys, xml.etree.ElementTree as ET
a = ET.parse(sys.argv[1]).getroot().find('assembly')
print(f"{a.get('passed')} passed, {a.get('failed')} failed, {a.get('skipped')} skipped")
PY
exit $rc
