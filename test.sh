# Builds the launcher and tests its two jobs: the launch, and the error when the runtime or app folder is missing.
set -e
dotnet build src -o bin
mkdir -p bin/runtime bin/app
cp stubs/DALDELIA.exe bin/runtime/
b=$(pwd -P)/bin
out=$(mono bin/DaldeliaLauncher.exe one 'two" three' 'C:\' D)
[ "$out" = "$(printf '%s\n' "$b" "[$b/app]" '[one]' '[two three]' '[C:\]' '[D]')" ] || { echo "launch failed: $out"; exit 1; }
e=$(mktemp -d)
cp bin/DaldeliaLauncher.exe "$e"
xvfb-run -a sh -c "mono $e/DaldeliaLauncher.exe & timeout 60 xdotool search --sync --name '^DALDELIA\$'; r=\$?; kill \$!; exit \$r"
echo PASS
