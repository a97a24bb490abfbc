#!/usr/bin/env python3
# Stand-in for the serial-port logger device of LogoBase (the device itself is not rebuilt).
# It makes a pseudo-terminal, links it at the path given by --link, prints that path, and answers
# the logger's one-byte commands from its own state:
#   s            -> 's' + number of records (2 bytes, little-endian)
#   l            -> 'l' + number of records (2 bytes LE) + 6 bytes a record: hour, minute, second,
#                   day, month, year-2000 (the record list that the connect step asks for)
#   y hi lo      -> after a short pause, length/1024 frames of 'y' + 1024 bytes (the record's
#                   16-bit samples, 12-bit values, 50 kHz), then 'y' + 26 bytes of record information
#   o h m s d mo y  set the clock;  d  erase all records;  c 17|16  scan on|off;  z level  set the level
# While scanning it makes a new record every --interval seconds. Records are a tone plus noise, a
# different frequency for each, stamped with the device clock when made.
# Every change of state is printed on a line of its own.
import argparse
import datetime
import math
import os
import pty
import random
import select
import struct
import sys
import time
import tty

parser = argparse.ArgumentParser(description="logger device stand-in on a pseudo-terminal")
parser.add_argument("--link", required=True, help="path of the link to the pseudo-terminal")
parser.add_argument("--records", type=int, default=3, help="records made at start")
parser.add_argument("--length", type=int, default=32768, help="bytes of samples in a record")
parser.add_argument("--interval", type=float, default=5.0, help="seconds between records while scanning")
args = parser.parse_args()

RATE = 50000
FREQUENCIES = [5000, 2000, 7000, 3500, 9000, 1500, 6000, 4200]


def say(text):
    print(text, flush=True)


class Logger:
    def __init__(self):
        self.offset = datetime.timedelta(0)
        self.records = []
        self.scan = False
        self.level = 0
        self.made = 0
        self.last = time.monotonic()

    def clock(self):
        return datetime.datetime.now() + self.offset

    def make_record(self):
        hz = FREQUENCIES[self.made % len(FREQUENCIES)]
        self.made += 1
        noise = random.Random(self.made)
        samples = []
        for n in range(args.length // 2):
            v = 2048 + 1500 * math.sin(2 * math.pi * hz * n / RATE) + noise.uniform(-150, 150)
            samples.append(max(0, min(4095, int(round(v)))))
        t = self.clock()
        stamp = bytes([t.hour, t.minute, t.second, t.day, t.month, t.year - 2000])
        self.records.append((struct.pack("<%dH" % len(samples), *samples), stamp))
        say("record %d %d Hz %s" % (len(self.records) - 1, hz, t.strftime("%d.%m.%Y %H:%M:%S")))

    def answer(self, cmd, read):
        if cmd == b"s":
            return b"s" + struct.pack("<H", len(self.records))
        if cmd == b"l":
            return b"l" + struct.pack("<H", len(self.records)) + b"".join(s for _, s in self.records)
        if cmd == b"y":
            number = int.from_bytes(read(2), "big")
            time.sleep(0.05)
            samples, stamp = self.records[number]
            out = b"".join(b"y" + samples[i:i + 1024] for i in range(0, len(samples), 1024))
            say("sent %d" % number)
            return out + b"y" + stamp + bytes([self.level]) + bytes(19)
        if cmd == b"o":
            h, m, s, d, mo, y = read(6)
            self.offset = datetime.datetime(2000 + y, mo, d, h, m, s) - datetime.datetime.now()
            say("clock %s" % self.clock().strftime("%d.%m.%Y %H:%M:%S"))
        elif cmd == b"d":
            self.records = []
            say("erased")
        elif cmd == b"c":
            self.scan = read(1)[0] == 17
            self.last = time.monotonic()
            say("scan %s" % ("on" if self.scan else "off"))
        elif cmd == b"z":
            self.level = read(1)[0]
            say("level %d" % self.level)
        return b""


def main():
    master, slave = pty.openpty()
    tty.setraw(slave)
    if os.path.lexists(args.link):
        os.remove(args.link)
    os.symlink(os.ttyname(slave), args.link)
    logger = Logger()
    for _ in range(args.records):
        logger.make_record()
    say(args.link)

    pending = bytearray()

    def read(n):
        while len(pending) < n:
            pending.extend(os.read(master, 4096))
        out = bytes(pending[:n])
        del pending[:n]
        return out

    try:
        while True:
            ready, _, _ = select.select([master], [], [], 0.2)
            if ready:
                pending.extend(os.read(master, 4096))
                while pending:
                    out = logger.answer(read(1), read)
                    if out:
                        os.write(master, out)
            if logger.scan and time.monotonic() - logger.last >= args.interval:
                logger.last = time.monotonic()
                logger.make_record()
    finally:
        os.remove(args.link)


if __name__ == "__main__":
    main()
