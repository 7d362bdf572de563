#!/usr/bin/env bash
# Builds the program and its tests, then runs the tests under Mono and Xvfb.
set -eu
root=$(cd "$(dirname "$0")/.." && pwd)
dotnet build "$root/tests/OrganizerPro.Tests/OrganizerPro.Tests.csproj" -nologo -v q
runner=$(ls "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
# Printing tests need a printer: Debian's CUPS with its PDF printer, set up here when installed and not yet there.
if [ -x /usr/sbin/cupsd ] && ! lpstat -p PDF >/dev/null 2>&1; then
    lpstat -r | grep -q "is running" || /usr/sbin/cupsd
    for i in $(seq 50); do lpstat -r | grep -q "is running" && break; sleep 0.1; done
    lpadmin -p PDF -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd -E 2>/dev/null
fi
cd "$root/tests/OrganizerPro.Tests/bin/Debug/net48"
out=$(mktemp)
set +e
MONO_IOMAP=all xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" OrganizerPro.Tests.dll | tee "$out"
rc=${PIPESTATUS[0]}
set -e
awk '/Total:/ { for (i = 1; i <= NF; i++) { if ($i == "Total:") t = $(i+1); if ($i == "Errors:") e = $(i+1); if ($i == "Failed:") f = $(i+1) } }
     END { gsub(",", "", t); gsub(",", "", e); gsub(",", "", f); print (t - f - e) " passed, " (f + e) " failed" }' "$out"
exit $rc
