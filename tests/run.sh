#!/usr/bin/env bash
# Builds SydeNo and its tests, then runs the tests under Mono and Xvfb with a new, empty home folder.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/SydeNo.Tests -c Release
runner="$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
HOME=$(mktemp -d) MONO_IOMAP=all xvfb-run -a mono "$runner" tests/SydeNo.Tests/bin/Release/net48/SydeNo.Tests.dll -parallel none -noappdomain
