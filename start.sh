#!/usr/bin/env bash
# Starts the IN/EX stand-in (stubs/UI.Base.Stubs, http://127.0.0.1:5100) and UI.Base.API (http://127.0.0.1:5000).
# Ctrl+C stops both.
set -e
cd "$(dirname "$0")"
dotnet build UI.Base.API.slnx
dotnet run --no-build --project stubs/UI.Base.Stubs &
stub=$!
trap 'kill $stub' EXIT
dotnet run --no-build --project src/UI.Base.API
