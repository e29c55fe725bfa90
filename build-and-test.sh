#!/usr/bin/env bash
# Builds every project of the suite and runs all its tests under Mono, on a fresh test database
# (sage_test, or the name in SAGE_TEST_DB) of the data store.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
packages="${NUGET_PACKAGES:-$HOME/.nuget/packages}"
testdb="${SAGE_TEST_DB:-sage_test}"
db/setup.sh --reset "$testdb"
export SAGE_PG_CONNECTION="Host=localhost;Username=sage;Password=sage;Database=$testdb"
# The test database is also the service-management database; its history is the same name with "H".
db/setup.sh --reset "${testdb}H"
export SAGE_SM_DSN="$testdb"
dotnet build Enterprise.sln -nologo -v q -clp:ErrorsOnly
runner=(xvfb-run -a); [ -z "${DISPLAY:-}" ] || runner=(env)
"${runner[@]}" mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    tests/Enterprise.Tests/bin/Debug/net48/Enterprise.Tests.dll -noshadow
# The first commit's NUnit tests, built into their parts' assemblies. 020's tests write their agent-factory
# file under CommonApplicationData/Sage (/usr/share under Mono), their shared configuration folder.
nunit_assemblies=(bin/Sage.Business.AOF.dll)
SAGE_SHARED_CONFIG=/usr/share/Sage mono "$packages/nunit.consolerunner/3.22.0/tools/nunit3-console.exe" \
    --inprocess --noheader --work=bin "${nunit_assemblies[@]}"
# 051's tests are NUnit 2 tests (TestFixtureSetUp): built apart, beside NUnit 2's framework, and run by its runner.
mono "$packages/nunit.runners.net4/2.6.4/tools/nunit-console.exe" -nologo -noshadow -nothread -noresult \
    tests/Sage.Configuration.NUnit/bin/Debug/net48/Sage.Configuration.Tests.dll
