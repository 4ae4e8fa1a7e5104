#!/usr/bin/env bash
# Builds Privonex.sln and runs the xunit tests under Mono (WinForms tests on a virtual X display); the last line reads "N passed, N failed".
set -uo pipefail
cd "$(dirname "$0")"
need=()
command -v mono >/dev/null 2>&1 || need+=(mono-devel)
ldconfig -p 2>/dev/null | grep -q libsqlite3.so.0 || need+=(libsqlite3-0)
command -v Xvfb >/dev/null 2>&1 || need+=(xvfb)
if [ ${#need[@]} -gt 0 ]; then
  apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${need[@]}" >/dev/null || exit 1
fi
dotnet restore Privonex.sln -v:q || exit 1
dotnet build Privonex.sln --no-restore -nologo -v:q -clp:NoSummary || exit 1
runner=~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe
out=$(mktemp)
timeout 1800 xvfb-run -a mono "$runner" tests/Privonex.Tests/bin/Debug/Privonex.Tests.dll -noshadow -xml "$out" | tail -n 40
rc=${PIPESTATUS[0]}
python3 - "$out" <<'PY'
import sys, xml.etree.ElementTree as E
a = E.parse(sys.argv[1]).getroot().find('assembly')
print(f"{a.get('passed')} passed, {a.get('failed')} failed")
PY
exit $rc
