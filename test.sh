#!/usr/bin/env bash
# Builds every project and runs the tests under mono.
set -e
cd "$(dirname "$0")"
dotnet build ZalviRix.slnx -nologo -v quiet
mono tests/bin/Debug/net48/runner/xunit.console.exe tests/bin/Debug/net48/Tests.dll -noshadow "$@"
