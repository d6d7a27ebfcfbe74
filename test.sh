#!/bin/bash
# Builds Snaked Net Check and runs every test with the stand-ins in stubs/ (see README.md).
set -e
root=$(cd "$(dirname "$0")" && pwd)
. "$root/stubs/host.sh"
dotnet test "$root/tests/SnakedNetCheck.Tests" "$@"
