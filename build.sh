#!/usr/bin/env bash
# Builds everything: the library, the program, the stand-ins and the tests, into out/.
set -e
cd "$(dirname "$0")"
dotnet build YST.slnx -nologo -v q -clp:ErrorsOnly
make -s -C stubs/winspool OUT="$PWD/out"
