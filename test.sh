out=$(dotnet run) || exit 1
echo "$out"
echo "$out" | grep -qF "elvavel.1911 loads 1911 from $PWD/bin/" && echo "1 passed, 0 failed"
