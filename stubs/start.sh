#!/usr/bin/env bash
# Заглушка: запускает программу против линии извещателей-заглушек (оборудования здесь нет).
# Строит библиотеку ptyshim.so при необходимости, поднимает линию на /tmp/ttyGRAD
# с извещателями 3, 5 (однопозиционный) и 12, запускает GradTuner с подгруженной
# библиотекой; строки управления извещателями (alarm, mute, garble, volt) вводятся здесь.
# Линия останавливается, когда программа закрыта.
here=$(cd "$(dirname "$0")" && pwd)
root=$(dirname "$here")
[ "$here/ptyshim.so" -nt "$here/ptyshim.c" ] || gcc -shared -fPIC -o "$here/ptyshim.so" "$here/ptyshim.c" -ldl || exit 1
xbuild /nologo /v:quiet "$root/GradTuner.csproj" >/dev/null || exit 1
python3 "$here/grad_line.py" /tmp/ttyGRAD 3 5:1 12 <&0 &
line=$!
LD_PRELOAD="$here/ptyshim.so" mono "$root/bin/Debug/GradTuner.exe"
kill $line
