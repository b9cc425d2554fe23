#!/bin/bash
# Builds every part and runs the xunit tests under Mono, in a virtual display where none is set.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build NordaVan.slnx -v q -nologo
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
run=(mono "$runner" tests/bin/Debug/Tests.dll -noshadow -parallel none -xml tests/bin/results.xml)
if [ -z "${DISPLAY:-}" ]; then run=(xvfb-run -a "${run[@]}"); fi
status=0
"${run[@]}" || status=$?
python3 - <<'PY'
import xml.etree.ElementTree as E
a = E.parse("tests/bin/results.xml").getroot().find("assembly")
print(f"{a.get('passed')} passed, {int(a.get('failed')) + int(a.get('errors') or 0)} failed")
PY
exit $status
