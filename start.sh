#!/bin/bash
# Builds LICENCE and starts it in a fresh run folder beside the Updater.exe stand-in, with the
# stand-ins of stubs/ up. "bash start.sh example" starts the registration example instead.
set -e
root=$(cd "$(dirname "$0")" && pwd)
run=$(mktemp -d)
cd "$run"
if [ "$1" = example ]; then
	dotnet build "$root/examples/Registrace" -o "$run" -nologo -v q
	exec bash "$root/stubs/standins.sh" sh -c 'mono Registrace.exe "$LICENCE_SERVER"'
fi
dotnet build "$root/LICENCE.csproj" -o "$run" -nologo -v q
cp "$root/stubs/Updater.exe" "$run"
exec bash "$root/stubs/standins.sh" mono LICENCE.exe
