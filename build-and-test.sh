#!/usr/bin/env bash
# Builds every project of the suite and runs all its tests under Mono.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
packages="${NUGET_PACKAGES:-$HOME/.nuget/packages}"
dotnet build Enterprise.sln -nologo -v q -clp:ErrorsOnly
mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    tests/Enterprise.Tests/bin/Debug/net48/Enterprise.Tests.dll -noshadow
