#!/usr/bin/env bash
# Builds the web application and the stand-in service, then runs the tests, which start the
# whole program through start.sh on free ports.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build src/MVCRenneRa.csproj
dotnet build stubs/DailyWorkEntryService/DailyWorkEntryService.csproj
dotnet test tests/MVCRenneRa.Tests
