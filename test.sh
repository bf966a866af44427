#!/usr/bin/env bash
# Builds everything (the app, the stand-ins and the tests) and runs all tests.
set -e
cd "$(dirname "$0")"
dotnet build -nologo -v q examples/GraphTimeSplitExample
dotnet build -nologo -v q examples/SmsExample
xvfb-run -a dotnet test tests/ZalriliaUserManage.Tests
