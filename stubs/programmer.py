#!/usr/bin/env python3
"""Stand-in for the offline programmer with an LED driver behind it (the serial device that
src/BLL/Device/Device.cs talks to). It reads request frames on stdin and answers on stdout, so
socat can put it behind a pseudo-terminal:

    socat PTY,link=COM1,raw,echo=0 EXEC:"python3 stubs/programmer.py"

Memory: the driver's factory and user EEPROM and RAM (768 bytes each, banks 0x000/0x100/0x200 for
the main, Sf and Sc channels) and the programmer's factory (1024 B) and user (9216 B) areas.
At start the driver holds a product of the shipped store and the programmer two stored
configurations. Options: --three (three-channel data), --state FILE (the memories
are written there as JSON after every change). SIGUSR1 takes the driver away or puts it back.
"""
import argparse, json, os, signal, sys, xml.etree.ElementTree as ET

def crc16(data):
    crc = 0xFFFF
    for b in data:
        crc ^= b
        for _ in range(8):
            crc = (crc >> 1) ^ 0xA001 if crc & 1 else crc >> 1
    return crc

def frame(body):
    c = crc16(body)
    return bytes(body) + bytes([c & 0xFF, c >> 8])

def blocks(rec, suffix):
    return [bytes(int(t, 16) for t in rec.find(n + suffix).text.split(",") if t) for n in ("FacBlock0", "FacBlock1", "UseBlock0", "UseBlock1")]

class Device:
    def __init__(self, store, three, state):
        self.state = state
        self.driver_present = True
        self.fac, self.user, self.ram = bytearray(768), bytearray(768), bytearray(768)
        self.pfac, self.puser = bytearray(1024), bytearray(9216)
        records = ET.parse(store).getroot().findall("ProductPar")
        for bank, suffix in enumerate(("", "_sf", "_sc") if three else ("",)):
            f0, f1, u0, u1 = blocks(records[0], suffix)
            self.fac[bank * 256:bank * 256 + 128] = f0 + f1
            self.user[bank * 256:bank * 256 + 128] = u0 + u1
        self.fac[47] = (self.fac[47] | 0x80) if three else (self.fac[47] & 0x7F)
        # Run time 250 min, internal and external NTC readings, Vcc 12.00 V, Vout 48.00 V.
        self.ram[8:11] = bytes([10, 2, 0])
        self.ram[36:38] = (1500).to_bytes(2, "big")
        self.ram[40:42] = (1800).to_bytes(2, "big")
        self.ram[34:36] = (1200).to_bytes(2, "big")
        self.ram[42:44] = (4800).to_bytes(2, "big")
        # Programmer: MCU version 1, two configurations (entries 0 and 1, user and factory area).
        self.pfac[7] = 1
        self.pfac[128], self.pfac[129], self.pfac[130] = 1, 0x03, 0x03
        size = 768 if three else 256
        for i, rec in enumerate(records[:2]):
            self.puser[i * 64:i * 64 + 4] = bytes([0, 10, 1, 0])
            name = ("DL-" + rec.find("Type").text.split("(")[0] + "-" + rec.find("Series").text.split("-")[-1]).encode()
            self.puser[512 + i * 64:512 + i * 64 + len(name)] = name
            image = b"".join(b"".join(blocks(rec, s)) for s in (("", "_sf", "_sc") if three else ("",)))
            image = bytearray(image[:size])
            if three:
                image[47] |= 0x80
            self.puser[1024 + i * 1024:1024 + i * 1024 + size] = image
        self.save()

    def save(self):
        if self.state:
            with open(self.state + ".tmp", "w") as f:
                json.dump({k: list(getattr(self, k)) for k in ("fac", "user", "ram", "pfac", "puser")}, f)
            os.replace(self.state + ".tmp", self.state)

    def answer(self, req):
        cmd = req[0]
        wide = cmd & 0x40
        if cmd == 0x88:
            return frame(req[:-2])
        if cmd == 0x87:
            return frame(req[:-2]) if self.driver_present else None
        kind = cmd & 0xBF
        if kind in (0x81, 0x82, 0x83, 0x84, 0x85, 0x86) and not self.driver_present:
            return None
        memories = {0x81: self.ram, 0x82: self.ram, 0x83: self.user, 0x84: self.user, 0x85: self.fac, 0x86: self.fac,
                    0x8B: self.puser, 0x8C: self.puser, 0x8D: self.pfac, 0x8E: self.pfac}
        mem = memories.get(kind)
        if mem is None:
            return None
        if kind in (0x81, 0x83, 0x85, 0x8B, 0x8D):
            length = req[1]
            offset = req[2] | (req[3] << 8) if wide else req[2]
            data = bytes(mem[offset:offset + length])
            return frame(bytes([cmd, length] + ([req[2]] if wide else [])) + data)
        offset = req[1] | (req[2] << 8) if wide else req[1]
        data = req[3 if wide else 2:-2]
        mem[offset:offset + len(data)] = data
        self.save()
        return frame(req[:-2])

def main():
    parser = argparse.ArgumentParser()
    here = os.path.dirname(os.path.abspath(__file__))
    parser.add_argument("--three", action="store_true")
    parser.add_argument("--state", default=None)
    args = parser.parse_args()
    store = os.path.join(here, "..", "src", "ImportantFile", "ProductStore_Three.xml" if args.three else "ProductStore_Single.xml")
    device = Device(store, args.three, args.state)

    def toggle(signum, frame_):
        device.driver_present = not device.driver_present
    signal.signal(signal.SIGUSR1, toggle)

    stdin, stdout = sys.stdin, sys.stdout
    buf = bytearray()
    while True:
        try:
            chunk = os.read(stdin.fileno(), 1024)
        except InterruptedError:
            continue
        if not chunk:
            return
        buf += chunk
        # A frame ends where the CRC of the bytes before it matches.
        for n in range(5, len(buf) + 1):
            if crc16(buf[:n - 2]) == buf[n - 2] | (buf[n - 1] << 8):
                reply = device.answer(bytes(buf[:n]))
                del buf[:n]
                if reply:
                    os.write(stdout.fileno(), reply)
                break
        if len(buf) > 200:
            buf.clear()

if __name__ == "__main__":
    main()
