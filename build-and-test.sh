#!/usr/bin/env bash
# Builds every project of the suite and runs all its tests under Mono, on a fresh test database
# (sage_test) of the data store.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
packages="${NUGET_PACKAGES:-$HOME/.nuget/packages}"
db/setup.sh --reset sage_test
export SAGE_PG_CONNECTION="Host=localhost;Username=sage;Password=sage;Database=sage_test"
dotnet build Enterprise.sln -nologo -v q -clp:ErrorsOnly
mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    tests/Enterprise.Tests/bin/Debug/net48/Enterprise.Tests.dll -noshadow
