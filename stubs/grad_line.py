#!/usr/bin/env python3
"""Заглушка: стоит вместо линии связи с извещателями ГРАД (оборудования здесь нет).

Открывает псевдотерминал, ставит ссылку на него по пути PORT (его вводят в поле COM-порта)
и отвечает по протоколу ГРАД за каждый извещатель из списка: ADDR или ADDR:TYPE
(TYPE 2 - двухпозиционный, по умолчанию; 1 - однопозиционный).
Строки на стандартном вводе меняют извещатель, как это сделал бы реальный мир:
  alarm ADDR 1|0   тревога / норма
  mute ADDR 1|0    перестать / снова отвечать
  garble ADDR      следующий ответ с неверной контрольной суммой
  volt ADDR B      байт контрольного напряжения (вольт = (255 - B) / 51)
Запуск: python3 grad_line.py PORT ADDR[:TYPE] ...
"""
import math, os, select, signal, sys, threading, time, tty


def lead(addr, even, odd):
    """Первый байт посылки: старшие биты по четности адреса, младшие - адрес."""
    return (even if bin(addr).count('1') % 2 == 0 else odd) | addr


class Detector:
    def __init__(self, addr, kind):
        self.addr, self.type = addr, kind
        self.sens, self.count, self.sync = 2, 3, 1 + addr % 3
        self.volt, self.alarm, self.mute, self.garble = 153, 0, False, False
        self.mean = 0

    def frame(self, asked, code):
        """Ответ из 13 байт по текущему состоянию извещателя."""
        level = 80 + 40 * math.sin(time.time() * 2 + self.addr) + (120 if self.alarm else 0)
        level = max(0, min(255, int(level)))
        self.mean += (level - self.mean) // 4
        body = [lead(asked, 0xA0, 0x20), 13, code, self.addr, self.sens, self.count, self.sync,
                self.volt, self.alarm, level, self.mean, self.type]
        total = sum(body) + (1 if self.garble else 0)
        self.garble = False
        return bytes(body + [total & 0xFF])

    def apply(self, cmd, value):
        """Выполнить команду; True, если она известна и значение допустимо."""
        if cmd == 2:
            return value == 0
        ranges = {5: ('sens', 1, 4), 6: ('addr', 1, 30), 7: ('count', 1, 7)}
        if cmd not in ranges or not ranges[cmd][1] <= value <= ranges[cmd][2]:
            return False
        setattr(self, ranges[cmd][0], value)
        return True


def control(detectors, lock):
    """Строки управления со стандартного ввода."""
    for line in sys.stdin:
        words = line.split()
        with lock:
            dev = next((d for d in detectors if len(words) > 1 and str(d.addr) == words[1]), None)
            if dev is None:
                print('нет извещателя:', line.strip(), flush=True)
            elif words[0] == 'alarm' and len(words) == 3:
                dev.alarm = int(words[2])
            elif words[0] == 'mute' and len(words) == 3:
                dev.mute = words[2] == '1'
            elif words[0] == 'garble':
                dev.garble = True
            elif words[0] == 'volt' and len(words) == 3:
                dev.volt = int(words[2]) & 0xFF
            else:
                print('неизвестная команда:', line.strip(), flush=True)


def answer(detectors, buf):
    """Разбирает принятые байты; возвращает ответы и неразобранный остаток."""
    out = b''
    while buf:
        b = buf[0]
        poll = next((d for d in detectors if lead(d.addr, 0xA0, 0x20) == b), None)
        cmd = next((d for d in detectors if lead(d.addr, 0xC0, 0x40) == b), None)
        if poll:
            buf = buf[1:]
            if not poll.mute:
                out += poll.frame(poll.addr, 19)
        elif cmd:
            if len(buf) < 4:
                break
            frame, buf = buf[:4], buf[4:]
            asked = cmd.addr
            if (frame[0] + frame[1] + frame[2]) & 0xFF == frame[3] and not cmd.mute \
                    and cmd.apply(frame[1], frame[2]):
                out += cmd.frame(asked, frame[1] + 16)
        else:
            buf = buf[1:]
    return out, buf


def main():
    if len(sys.argv) < 3:
        sys.exit(__doc__)
    path = sys.argv[1]
    detectors = []
    for arg in sys.argv[2:]:
        addr, _, kind = arg.partition(':')
        detectors.append(Detector(int(addr), int(kind or 2)))
    master, slave = os.openpty()
    tty.setraw(slave)
    if os.path.lexists(path):
        os.remove(path)
    os.symlink(os.ttyname(slave), path)
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    lock = threading.Lock()
    threading.Thread(target=control, args=(detectors, lock), daemon=True).start()
    print('Линия извещателей на', path, 'адреса:', ' '.join(str(d.addr) for d in detectors), flush=True)
    buf = b''
    try:
        while True:
            select.select([master], [], [])
            try:
                buf += os.read(master, 256)
            except OSError:
                time.sleep(0.05)
                continue
            with lock:
                out, buf = answer(detectors, buf)
            if out:
                os.write(master, out)
    finally:
        os.remove(path)


if __name__ == '__main__':
    main()
