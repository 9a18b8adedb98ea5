#!/usr/bin/env bash
# Builds the library, the example and the tests, then runs the tests under Mono in Xvfb.
# The settings dialog keeps its files under $HOME, so the tests get a HOME of their own.
set -eu
cd "$(dirname "$0")/.."
dotnet build examples/GraphDemo/GraphDemo.csproj
dotnet build tests/GraphControl.Tests.csproj
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
home=$(mktemp -d)
set +e
HOME="$home" MONO_IOMAP=all xvfb-run -a mono "$runner" tests/bin/Debug/net48/GraphControl.Tests.dll \
    -noshadow -parallel none | tee "$home/out.txt"
status=${PIPESTATUS[0]}
set -e
# The runner's summary as a plain closing line: "N passed, N failed, N skipped".
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' "$home/out.txt" |
    tail -1 | { read -r total errors failed skipped; echo "$((total - failed - skipped)) passed, $((failed + errors)) failed, $skipped skipped"; }
rm -rf "$home"
exit "$status"
