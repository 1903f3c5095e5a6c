set -e
dotnet build -o out >/dev/null
export MONO_IOMAP=all TMPDIR=$(mktemp -d)
run() { mono out/DxfConvert.exe "$@"; }
test "$(run)" = "This exe requires the path of the dxf file to be converted"
f=$TMPDIR/in
printf '0\nSECTION\n2\nHEADER\n9\n$ACADVER\n1\nAC1032\n0\nENDSEC\n0\nSECTION\n2\nENTITIES\n0\nLINE\n8\n0\n0\nCIRCLE\n40\n2\n0\nENDSEC\n0\nEOF\n' >$f.dxf
run $f.dxf
sed s/AC1032/AC1015/ $f.dxf | cmp - $TMPDIR/dxftemp.dxf
echo plain >$f.txt
run $f.txt
cmp $f.txt $TMPDIR/dxftemp.dxf
echo "3 passed, 0 failed"
