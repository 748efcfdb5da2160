#!/usr/bin/env python3
"""Stand-in for a DMX512/RS485 dimming driver, the device that the DMX512 window (src/DMX512.cs)
talks to. It reads requests on stdin and answers on stdout, so socat can put it behind a
pseudo-terminal that the window's port list offers:

    socat PTY,link=/dev/ttyUSB0,raw,echo=0 EXEC:"python3 stubs/dmx512.py"

DMX512 mode: Modbus-CRC frames (81 len 17 reg: read; 82 17 reg data: write; registers 01 address,
02 settings, 03 dimming level). RS485 mode: 7E-framed, 7D-escaped frames with CRC-16/XMODEM
(commands E5 level, E6/E7 read/write address, E8/E9 read/write settings). The driver keeps its
settings (flags: bit0 log curve, bit1 power-on level, bit2 loss-of-data level; power-on level,
loss-of-data level, minimum output), its address and its level; --state FILE writes them there as
JSON after every change.
"""
import argparse, json, os, select, sys

from programmer import crc16 as modbus

def xmodem(data):
    crc = 0
    for b in data:
        crc ^= b << 8
        for _ in range(8):
            crc = ((crc << 1) ^ 0x1021) & 0xFFFF if crc & 0x8000 else (crc << 1) & 0xFFFF
    return crc

def escape(data):
    out = bytearray()
    for b in data:
        out += {0x7E: b"\x7d\x5e", 0x7D: b"\x7d\x5d"}.get(b, bytes([b]))
    return bytes(out)

def unescape(data):
    out, i = bytearray(), 0
    while i < len(data):
        if data[i] == 0x7D and i + 1 < len(data):
            out.append(data[i + 1] ^ 0x20)
            i += 2
        else:
            out.append(data[i])
            i += 1
    return bytes(out)

class Driver:
    def __init__(self, state):
        self.state = state
        self.settings = [0x03, 10, 20, 5]
        self.address = 1
        self.level = 0
        self.save()

    def save(self):
        if self.state:
            with open(self.state + ".tmp", "w") as f:
                json.dump({"settings": self.settings, "address": self.address, "level": self.level}, f)
            os.replace(self.state + ".tmp", self.state)

    def dmx(self, req):
        body = req[:-2]
        if modbus(body) != req[-2] | (req[-1] << 8):
            return None
        if body[0] == 0x81 and body[3] == 0x02:
            out = bytes([0x81, 0x04] + self.settings)
        elif body[0] == 0x81 and body[3] == 0x01:
            out = bytes([0x81, 0x02, self.address >> 8, self.address & 0xFF])
        elif body[0] == 0x82:
            self.write(body[2], body[3:])
            out = body
        else:
            return None
        c = modbus(out)
        return out + bytes([c & 0xFF, c >> 8])

    def write(self, register, data):
        if register == 0x01:
            self.address = data[0] << 8 | data[1]
        elif register == 0x02:
            self.settings = list(data[:4])
        elif register == 0x03:
            self.level = data[0]
        self.save()

    def rs485(self, frame):
        # The frame lies between the first two flags; bytes after the closing flag are ignored.
        payload = unescape(frame.split(b"\x7e")[1])
        body, crc = payload[:-2], payload[-2] << 8 | payload[-1]
        if xmodem(body) != crc or len(body) < 7:
            return None
        cmd, data = body[4], body[7:]
        reply = {0xE6: bytes([self.address >> 8, self.address & 0xFF]), 0xE8: bytes(self.settings)}.get(cmd, b"")
        if cmd == 0xE5:
            self.write(0x03, data)
        elif cmd == 0xE7:
            self.write(0x01, data)
        elif cmd == 0xE9:
            self.write(0x02, data)
        out = body[:7] + reply
        c = xmodem(out)
        return b"\x7e" + escape(out + bytes([c >> 8, c & 0xFF])) + b"\x7e"

def main():
    parser = argparse.ArgumentParser()
    parser.add_argument("--state", default=None)
    driver = Driver(parser.parse_args().state)
    fd_in, fd_out = sys.stdin.fileno(), sys.stdout.fileno()
    while True:
        chunk = os.read(fd_in, 1024)
        if not chunk:
            return
        # A request is complete after a short silence, as the window's own receiver does it.
        while select.select([fd_in], [], [], 0.02)[0]:
            more = os.read(fd_in, 1024)
            if not more:
                break
            chunk += more
        reply = driver.rs485(chunk) if chunk[:1] == b"\x7e" else driver.dmx(chunk)
        if reply:
            os.write(fd_out, reply)

if __name__ == "__main__":
    main()
