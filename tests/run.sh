#!/usr/bin/env bash
# Builds the solution, runs the xunit tests of tests/ under Mono and ends with "tests: N passed, N failed".
set -o pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
dotnet build Brimeto.slnx -nologo -v q -clp:ErrorsOnly || exit 1
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
xml=$(mktemp)
# The tests run in a network namespace of their own: loopback plus a veth pair (the discovery
# tests' "adapter"), so no test traffic leaves this machine. Only tst0 has an address, so the
# finder sees one adapter; /sys is mounted anew (own mount namespace) so that Mono reads the
# namespace's adapters as up; the multicast route lets the finder join its SSDP group.
unshare -n -m sh -c 'mount -t sysfs sysfs /sys && ip link set lo up &&
  ip link add tst0 type veth peer name tst1 && ip addr add 10.77.0.1/24 dev tst0 &&
  ip link set tst0 up && ip link set tst1 up && ip route add 224.0.0.0/4 dev tst0 && exec "$@"' sh \
  xvfb-run -a mono "$runner" tests/bin/Debug/Brimeto.Tests.dll -noshadow -xml "$xml"
rc=$?
total=$(grep -o 'total="[0-9]*"' "$xml" | head -1 | grep -o '[0-9]*')
failed=$(grep -o 'failed="[0-9]*"' "$xml" | head -1 | grep -o '[0-9]*')
errors=$(grep -o 'errors="[0-9]*"' "$xml" | head -1 | grep -o '[0-9]*')
skipped=$(grep -o 'skipped="[0-9]*"' "$xml" | head -1 | grep -o '[0-9]*')
failed=$(( ${failed:-0} + ${errors:-0} ))
passed=$(( ${total:-0} - failed - ${skipped:-0} ))
echo "tests: $passed passed, $failed failed"
[ "$rc" -eq 0 ] && [ "$failed" -eq 0 ] && [ "${total:-0}" -gt 0 ]
