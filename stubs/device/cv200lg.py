#!/usr/bin/env python3
"""Stand-in for the CV200LG vehicle tracker on its serial port, for tests and runs on Linux.

It opens a pseudo-terminal, links it as /dev/ttyUSB<N>, prints the link and answers the AT
commands of SoltaTix as the tracker does: versions, IMEI and BLE MAC from its own settings
below, GT command reads and writes from a configuration store in its data folder, the MCU
boot loader (AT+QFCT=0803, hand-shake, length-prefixed packets) and the Bluetooth file
transfer (AT+FTP). Every reply line ends in CR LF and follows an echo of the command line;
the baud rate is ignored. Each command line received is appended to the command log.
The host sends neither the .enc header nor an MCU image length: the boot loader takes the
image as complete when the line stays quiet for a while after an acknowledged packet (or an AT
line comes instead of a packet), and the new firmware then reports the "<name>_MCU_R<version>"
text that the image carries.

  python3 cv200lg.py [--port N] [--data DIR] [--factory FILE] [--drop-bt-byte OFFSET]

Data folder: config.json (password, MCU firmware name, one entry per command and ID), the six
folders that Help > Get Log pulls (device paths under the folder), the command log
storage/emulated/0/torvanor/log/commands.log with lines "YYYY-MM-DD HH:MM:SS.mmm <command>",
mcu_image.bin (last MCU image) and bluetooth.bin (last Bluetooth file).
While it runs, it names its pid, serial (the IMEI) and data folder in the file $CV200LG_ADB
(default /tmp/cv200lg-adb.json), where the adb stand-in (stubs/adb.exe) finds the device.
A fresh store starts from the factory file (lines starting AT+GT, as "Save to Local" writes).
"""
import argparse
import datetime
import json
import os
import re
import select
import signal
import sys
import time
import tty

HERE = os.path.dirname(os.path.abspath(__file__))

# The device's own settings.
DEVICE = "CV200LG"
MCU_FIRMWARE = "CV200LG_MCU_R01A01"
HARDWARE = "CV200LG_HWR01"
PROTOCOL = "0101"
PLATFORM = "MT6762_V01"
FIRMWARE = "CV200LG_FW_R01A01"
IMEI = "860200041234563"
BLE_MAC = "02:C2:00:00:00:01"
PASSWORD = "cv200"

LOG_FOLDERS = ["storage/emulated/0/torvanor/log", "storage/emulated/0/torvanor/crash", "data/anr",
               "data/system/dropbox", "cache/recovery", "data/tombstones"]
# Commands that keep one entry per ID, and which field holds the ID.
MULTI = {"GTBAS": 1, "GTCLT": 1, "GTDSS": 1, "GTPEO": 1, "GTUDF": 2, "GTGEO": 1, "GTFFC": 1,
         "GTBID": 1, "GTTMP": 1, "GTIOB": 1}
ONE_LINE = ("GTTMP", "GTIOB")     # all entries answered in one line
REPLY_DELAY = 0.02
IDLE = 2.0                        # boot loader or file transfer left after this long silence


def crc16(data):
    """CRC-16, polynomial 0x1021, start 0, no reflection (Transfer.crc16)."""
    crc = 0
    for b in data:
        crc ^= b << 8
        for _ in range(8):
            crc = ((crc << 1) ^ 0x1021 if crc & 0x8000 else crc << 1) & 0xFFFF
    return crc


class Device:
    def __init__(self, fd, data, factory, drop):
        self.fd, self.data, self.drop = fd, data, drop
        self.buf = b""
        self.mode = "at"          # "at", "boot" (MCU boot loader) or "ftp" (Bluetooth file data)
        self.ftp = {}
        for folder in LOG_FOLDERS:
            os.makedirs(os.path.join(data, folder), exist_ok=True)
        self.log_path = os.path.join(data, LOG_FOLDERS[0], "commands.log")
        self.store_path = os.path.join(data, "config.json")
        if os.path.exists(self.store_path):
            with open(self.store_path) as f:
                self.store = json.load(f)
        else:
            self.store = {"password": PASSWORD, "mcu_firmware": MCU_FIRMWARE, "commands": {}}
            if os.path.exists(factory):
                with open(factory, encoding="utf-8", errors="replace") as f:
                    for line in f:
                        m = re.match(r"AT\+(GT\w{3})=[^,]*,(.*)\$\s*$", line)
                        if m:
                            self.put(m.group(1), m.group(2).split(","))
            else:
                print("no factory file %s: empty configuration" % factory, file=sys.stderr)
            self.save()

    def save(self):
        with open(self.store_path + ".tmp", "w") as f:
            json.dump(self.store, f, indent=1)
        os.replace(self.store_path + ".tmp", self.store_path)

    def send(self, data):
        time.sleep(REPLY_DELAY)
        while data:
            data = data[os.write(self.fd, data):]

    def log(self, line):
        stamp = datetime.datetime.now().strftime("%Y-%m-%d %H:%M:%S.%f")[:23]
        with open(self.log_path, "a", encoding="latin-1") as f:
            f.write("%s %s\n" % (stamp, line))

    # Input: lines in AT mode, raw bytes in the boot loader and during a file transfer.
    def feed(self, data):
        self.buf += data
        while self.buf:
            if self.mode == "at":
                i = self.buf.find(b"\n")
                if i < 0:
                    return
                line, self.buf = self.buf[:i].rstrip(b"\r").decode("latin-1"), self.buf[i + 1:]
                if "AT" in line:
                    line = line[line.index("AT"):]     # noise before "AT" is dropped
                if line.strip():
                    self.command(line)
            elif self.mode == "ftp":
                self.ftp_data()
            elif not self.boot():
                return

    def idle(self):
        if self.mode == "boot":
            if self.buf:                 # a packet cut short: the old firmware stays
                self.image, self.buf = b"", b""
            self.boot_end()
        elif self.mode == "ftp":
            self.mode, self.buf, self.ftp = "at", b"", {}

    def command(self, line):
        self.log(line)
        reply = self.answer(line)
        self.send(("\r\n".join([line] + reply) + "\r\n").encode("latin-1"))

    def answer(self, line):
        fixed = {"AT+ESLP=0": "", "AT+ESLP=1": "", "AT+MCUCMD=1": self.store["mcu_firmware"],
                 "AT+MCUCMD=17": HARDWARE, "AT+IDVER": "Protocol_Version:" + PROTOCOL,
                 "AT+QFVER": "+VER,%s,%s" % (PLATFORM, FIRMWARE), "AT+QFCT=0217": 'pIMEI:"%s"' % IMEI,
                 "AT+QFCT=0219": 'pBLEMAC:"%s"' % BLE_MAC, "AT+QFCT=0302": self.store["mcu_firmware"]}
        if line in fixed:
            return [fixed[line], "OK"] if fixed[line] else ["OK"]
        if line == "AT+QFCT=0803":
            self.mode, self.phase, self.run, self.image = "boot", "handshake", 0, b""
            return ["mcu_jump_to_bootloader"]
        if re.match(r"AT\+ADB=[01],|AT\+LOGCAT=[01]$|AT\+UARTLOG=2(,\d+)*$", line):
            return ["OK"]
        m = re.match(r"AT\+FTP=(\d),([^$]*)\$$", line)
        if m:
            return self.ftp_command(int(m.group(1)), m.group(2).split(","))
        m = re.match(r'AT\+(GT\w{3})\?"(.*)"$', line)
        if m:
            return self.read(m.group(1), m.group(2))
        m = re.match(r"AT\+(GT\w{3})=([^,]*),(.*)\$$", line)
        if m:
            if m.group(2) != self.store["password"]:
                return ["Password error"]
            if not self.put(m.group(1), m.group(3).split(",")):
                return ["ERROR"]
            self.save()
            return ["OK"]
        return ["ERROR"]

    # Configuration store: commands -> GTxxx -> ID ("" for single commands) -> fields and tail.
    def put(self, cmd, params):
        fields, tail = params[:-1], params[-1]
        if cmd == "GTPEO":
            # The device keeps ten point slots; a write sets points <start>..<end>.
            try:
                start, end = int(fields[2]), int(fields[3])
            except (ValueError, IndexError):
                return False
            n = 2 * (end - start + 1)
            if not 1 <= start <= end <= 10 or len(fields) < 4 + n:
                return False
            slots = [""] * 2 * (start - 1) + fields[4:4 + n] + [""] * 2 * (10 - end)
            fields = fields[:4] + slots + fields[4 + n:]
        # An entry written without its ID (an empty page) is kept under "".
        key = fields[MULTI[cmd] - 1] if cmd in MULTI and len(fields) >= MULTI[cmd] else ""
        self.store["commands"].setdefault(cmd, {})[key] = {"fields": fields, "tail": tail}
        if cmd == "GTCFG" and fields and fields[0]:
            self.store["password"] = fields[0]
        return True

    def read(self, cmd, password):
        if password != self.store["password"]:
            return ["Password error"]
        entries = self.store["commands"].get(cmd)
        if not entries:
            return ["ERROR"]
        order = sorted(entries, key=lambda k: (0, int(k), k) if k.isdigit() else (1, 0, k))
        head = "+%s:%s,%s," % (cmd, PROTOCOL, DEVICE)
        if cmd == "GTOUT":    # the reply gives the long-operation time (field 17) third
            entries = {k: {"fields": e["fields"][:1] + e["fields"][16:17] + e["fields"][1:16] + e["fields"][17:],
                           "tail": e["tail"]} for k, e in entries.items()}
        if cmd in ONE_LINE:
            fields = [f for k in order for f in entries[k]["fields"]]
            lines = [head + ",".join(fields + [entries[order[-1]]["tail"]]) + "$"]
        else:
            lines = [head + ",".join(entries[k]["fields"] + [entries[k]["tail"]]) + "$" for k in order]
        return lines + ["OK"]

    # Bluetooth file transfer: type, length, packets of <size> bytes, CRC.
    def ftp_command(self, step, args):
        try:
            if step == 0:
                self.ftp = {"type": args[0]}
            elif step == 1:
                self.ftp["length"] = int(args[0])
            elif step == 2:
                self.ftp.update(size=int(args[1]), count=0, data=b"")
                if self.ftp["size"] <= 0 or "length" not in self.ftp:
                    return ["ERROR"]
                if self.ftp["length"] > 0:
                    self.mode = "ftp"
            elif step == 3:
                ok = "data" in self.ftp and crc16(self.ftp["data"]) == int(args[0], 16)
                self.ftp = {}
                return ["+ACK:SUCCESS$" if ok else "+ACK:FAILED$"]
            else:
                return ["ERROR"]
        except (ValueError, IndexError):
            return ["ERROR"]
        return ["+ACK:READY"]

    def ftp_data(self):
        f = self.ftp
        boundary = min((f["count"] // f["size"] + 1) * f["size"], f["length"])
        n = min(len(self.buf), boundary - f["count"])
        piece, self.buf = self.buf[:n], self.buf[n:]
        if self.drop is not None and f["count"] <= self.drop < f["count"] + n:
            piece = piece[:self.drop - f["count"]] + piece[self.drop - f["count"] + 1:]   # lost byte
        f["data"] += piece
        f["count"] += n
        if f["count"] == boundary:
            if f["count"] == f["length"]:
                self.mode = "at"
                with open(os.path.join(self.data, "bluetooth.bin"), "wb") as out:
                    out.write(f["data"])
            self.send(b"+ACK:READY\r\n")

    # MCU boot loader: hand-shake, then packets (two-byte big-endian length and that many bytes),
    # each acknowledged with "3". Returns False while it waits for more bytes.
    def boot(self):
        if self.buf.startswith(b"AT"):
            self.boot_end()                      # the host talks AT again: run the firmware
            return True
        if self.phase == "handshake":
            for b in self.buf:
                self.run = self.run + 1 if b in b"UZ" else 0
                if self.run == 100:
                    self.send(b"3" * 100)        # stay at 115200
                    while select.select([self.fd], [], [], 0.3)[0]:
                        os.read(self.fd, 4096)   # pause: drop runs sent until the host saw it
                    self.buf, self.phase = b"", "packets"
                    self.send(b"3")              # ready
                    return True
            self.buf = b"A" if self.buf.endswith(b"A") else b""
            return False
        if len(self.buf) < 2 or len(self.buf) < 2 + self.buf[0] * 256 + self.buf[1]:
            return False
        length = self.buf[0] * 256 + self.buf[1]
        self.image += self.buf[2:2 + length]
        self.buf = self.buf[2 + length:]
        self.send(b"3")
        return True

    def boot_end(self):
        # The host sends no image length and nothing after the last packet: the image is whole
        # when the host talks AT again or goes quiet after an acknowledged packet. The new
        # firmware then reports the "<name>_MCU_R<version>" text that the image carries.
        if self.image:
            with open(os.path.join(self.data, "mcu_image.bin"), "wb") as out:
                out.write(self.image)
            m = re.search(rb"[A-Za-z0-9]+_MCU_R[A-Za-z0-9]+", self.image)
            if m:
                self.store["mcu_firmware"] = m.group(0).decode()
                self.save()
        self.mode = "at"


def main():
    ap = argparse.ArgumentParser(description="CV200LG device stand-in on a pseudo-terminal")
    ap.add_argument("--port", type=int, default=0, help="link /dev/ttyUSB<N> (default 0)")
    ap.add_argument("--data", default=os.path.join(HERE, "data"), help="data folder")
    ap.add_argument("--factory", default=os.path.join(HERE, "factory.CV200"), help="factory settings")
    ap.add_argument("--drop-bt-byte", type=int, metavar="OFFSET",
                    help="lose the byte at OFFSET of a Bluetooth transfer")
    args = ap.parse_args()

    master, slave = os.openpty()
    tty.setraw(slave)     # the slave stays open, so the master reads no EIO while the port is closed
    link = "/dev/ttyUSB%d" % args.port
    if os.path.islink(link):
        os.remove(link)
    elif os.path.exists(link):
        sys.exit("%s exists and is not a link" % link)
    os.symlink(os.ttyname(slave), link)
    signal.signal(signal.SIGTERM, lambda *a: sys.exit(0))
    state = os.environ.get("CV200LG_ADB", "/tmp/cv200lg-adb.json")
    try:
        device = Device(master, args.data, args.factory, args.drop_bt_byte)
        with open(state, "w") as f:
            json.dump({"pid": os.getpid(), "serial": IMEI, "data": os.path.abspath(args.data)}, f)
        print(link, flush=True)
        parent = os.getppid()
        while os.getppid() == parent:     # ends with the program or test run that started it
            ready = select.select([master], [], [], IDLE if device.mode != "at" else 1)[0]
            if ready:
                device.feed(os.read(master, 4096))
            elif device.mode != "at":
                device.idle()
    except KeyboardInterrupt:
        pass
    finally:
        if os.path.islink(link) and os.readlink(link) == os.ttyname(slave):
            os.remove(link)
        try:
            with open(state) as f:
                if json.load(f)["pid"] == os.getpid():
                    os.remove(state)
        except (OSError, ValueError, KeyError):
            pass


if __name__ == "__main__":
    main()
