#!/usr/bin/env python3
"""Stand-in for the weighing main board of the ITC81DB_0H checkweigher (the device on COM2).

Written from the program's side of the protocol only: the frames the program builds in
TransferData / TransferDataStream (src/ITC81DB_0H/Forms/FormMain.MainBoardLink.cs) and the frames its
ReceiveData / ReceiveCommandC/P/S handlers parse. It judges nothing; it answers reads with
values it keeps, keeps what the program writes, acks writes, and sends the weight frames it
is given on standard input (or in a file), counting each under its given judgment in the
counters the program reads back at 5302 when it boots.

Wire: STX <body> ETX, body = text + 2 uppercase hex chars (low byte of the byte sum).
  program -> board   C/S: cmd(5) id(1) cs            e.g. "Cbs000" "Sr1" dataID count "0"
                     P:   cmd(5) id(1) len(4) addr(4) data cs   (len counts data only)
  board -> program   C:   "CBS000" cs                (only the checksum is checked)
                     P:   "PR0000"/"PW0000" len(4) addr(4) data cs
                     S:   "SR0" dataID count lane len(4) data cs

Start:  python3 stubs/board/board.py [LINK]       (LINK defaults to /tmp/ttyBoard)
        then run the program with SMARTX_COM2=LINK.
Options: --device DEV (use an existing serial device instead of a pty), --script FILE
        (lines run before stdin), --exit-on-eof, --version TEXT, --product N.

Input lines (stdin and --script), one item a line:
  weight JJ AAA W [ADC]   SR0 frame, lane A: judgment JJ (2 digits, DataStore.JudgmentStatus),
                          alarm AAA (3 hex), weight W (whole digits, padded to 5), ADC (5)
  status WW W [AAA] [ADC] SN0 frame, lane A: weight status WW (DataStore.WeightStatus); SC0 in
                          calibration mode (Csc), SF0 in the judgment mode (Csg)
  start | stop            CBS / CBT, as if the machine's own start/stop switch was pressed
  frame BODY              BODY with its correct checksum (any C/S/P/T frame)
  raw BODY                BODY with a wrong checksum
  short                   a frame too short for the program's SizeCheck ("SR0")
  sleep SECONDS           pause reading input lines
  # ...                   comment
Everything received and sent is logged to stderr, one line each.
"""
import argparse
import os
import pty
import select
import signal
import sys
import termios
import threading
import time
import tty

STX, ETX = b"\x02", b"\x03"


def checksum(body):
    """Checksumcalculator: byte sum, low 8 bits, two uppercase hex digits."""
    return "%02X" % (sum(body) & 0xFF)


def show(b):
    return "".join(chr(c) if 32 <= c < 127 else "\\x%02X" % c for c in b)


def log(text):
    sys.stderr.write("board: " + text + "\n")
    sys.stderr.flush()


# Blocks the program writes (address -> length), kept and used to answer later reads.
BLOCKS = {"9007": 145, "9018": 80, "9019": 80, "9020": 80, "9021": 56, "9023": 145, "5302": 64}

# Single-value writes/reads land in a field of a block (CommunicationAddress.cs field orders).
FIELDS = {"4105": ("9007", 0, 28), "4207": ("9007", 87, 24), "3004": ("9007", 137, 4)}
for _i in range(20):
    FIELDS[str(9101 + _i)] = ("9018", 4 * _i, 4)
    FIELDS[str(9301 + _i)] = ("9020", 4 * _i, 4)
for _i, (_o, _w) in enumerate([(0, 4), (4, 4), (8, 4), (12, 4), (16, 7), (23, 7), (30, 4), (34, 4), (38, 4), (42, 4)]):
    FIELDS[str(9201 + _i)] = ("9019", _o, _w)
for _i in range(4):
    FIELDS[str(4101 + _i)] = ("9007", 7 * _i, 7)
for _i in range(6):
    FIELDS[str(4201 + _i)] = ("9007", 87 + 4 * _i, 4)

# Read replies built from the kept blocks, laid out as ReceiveCommandPR0 slices them.
# Each part is (block, offset, width), (block, offset, width, field width) or a literal string.
# With a field width the part is answered as the system information reads are, each field
# right-aligned and padded with spaces ("0500" -> " 500"); ReceiveCommandPR0 trims them.
INFO = {
    "6901": [("CAL", 0, 28, 7), ("9007", 35, 16, 4), ("9007", 59, 4, 4), ("9007", 28, 7, 7),
             ("9007", 87, 24, 4), ("9018", 8, 4, 4), ("9018", 16, 8, 4), ("9021", 0, 32, 4),
             ("9007", 0, 28, 7)],                                                          # 151
    "9031": [("9020", 0, 72, 4), ("9007", 51, 8, 4), "   0" * 8],                          # 112
    "9512": [p for g in range(0, 145, 29) for p in (("9023", g, 8, 4), ("9023", g + 8, 21, 7))],  # 145
    "9515": [("9019", 0, 16, 4), ("9019", 16, 14, 7), ("9019", 34, 12, 4), ("9018", 0, 4, 4),
             ("9018", 12, 4, 4), ("9018", 4, 4, 4), ("9018", 28, 4, 4), ("9018", 64, 4, 4),
             ("9018", 36, 28, 4), "   0" * 10],                                            # 130
    "5302": [("5302", 0, 32)],                                                             # 32
    "2001": [("9007", 141, 4)],
}

# Offset in block 5302 (product, ExNG, over, pass, under) of the counter each judgment adds to,
# as WeightData.JudgmentStatus counts: 01 under, 02 pass, 03 over, 04-08 ExNG.
COUNTERS = {"01": 25, "02": 18, "03": 11, "04": 4, "05": 4, "06": 4, "07": 4, "08": 4}


class Board:
    def __init__(self, fd, version, product):
        self.fd = fd
        self.lock = threading.Lock()
        self.running = False
        self.data_id = 0
        self.mode = "Csn"
        self.pending = {}                      # data id -> transfer count awaiting "Sr1" ack
        self.version = version
        self.mem = {a: "0" * n for a, n in BLOCKS.items()}
        self.mem["9023"] = "".join("%04d" % p + "0" * 25 for p in range(996, 1001))
        self.mem["CAL"] = "0006000" "0002000" "0000001" "0000000"   # max, balance, digit, calc
        self.set_field("9007", 141, 4, "%04d" % product)
        self.set_field("5302", 0, 4, "%04d" % product)

    # --- kept values -------------------------------------------------------------------
    def field(self, block, off, width):
        return self.mem[block][off:off + width].ljust(width, "0")

    def set_field(self, block, off, width, value):
        v = self.mem[block].ljust(off + width, "0")
        self.mem[block] = v[:off] + value[:width].rjust(width, "0") + v[off + width:]

    def read(self, addr):
        if addr == "1501":
            return self.version
        if addr in INFO:
            return "".join(p if isinstance(p, str) else spaced(self.field(*p[:3]), *p[3:]) for p in INFO[addr])
        if addr in FIELDS:
            return self.field(*FIELDS[addr])
        return self.mem.get(addr, "")

    def write(self, addr, data):
        if addr in FIELDS:
            self.set_field(*FIELDS[addr], data)
        else:
            self.mem[addr] = data

    # --- sending -----------------------------------------------------------------------
    def send_bytes(self, body, note=""):
        with self.lock:
            os.write(self.fd, STX + body + ETX)
        log("-> " + show(body) + note)

    def send(self, text):
        body = text.encode("latin-1")
        self.send_bytes(body + checksum(body).encode())

    def send_p(self, cmd, addr, data):
        self.send("%s%04d%s%s" % (cmd, len(data), addr, data))

    def send_s(self, cmd, lane, data):
        self.send("%s%s%04d%s" % (cmd, lane, len(data), data))

    # --- frames from the program ---------------------------------------------------------
    def receive(self, body):
        text = body.decode("latin-1")
        if len(text) < 3 or checksum(body[:-2]) != text[-2:]:
            log("<- " + show(body) + "   (checksum error, ignored)")
            return
        log("<- " + show(body))
        t = text[:-2]
        if t[0] == "P":
            self.receive_p(t)
        elif t.startswith("Sr1") and len(t) >= 5:
            d, c = t[3], t[4]
            ok = self.pending.pop(d, None) == c
            log("   weight ack data id %s count %s%s" % (d, c, "" if ok else " (not pending)"))
        elif t[0] == "C":
            self.receive_c(t[:5])

    def receive_p(self, t):
        cmd, length, addr, data = t[:3], t[6:10], t[10:14], t[14:]
        if not length.isdigit() or int(length) != len(data):
            log("   size error, ignored")
            return
        if cmd == "Pr0":
            if addr == "7700":   # input states: only ST0 (lane "0") carries them to the program
                self.send_s("ST000", "0", self.mem.get("7700", "0" * 8))
            else:
                self.send_p("PR0" + t[3:6], addr, self.read(addr))
        elif cmd == "Pw0":
            self.write(addr, data)
            ack = data[:4] + "0001" if addr == "1651" else "1"   # firmware chunk: index + state
            self.send_p("PW0" + t[3:6], addr, ack)
            if addr == "1651" and len(data) < 104:              # last (short) chunk
                self.send("CBU00" + t[5])

    def receive_c(self, cmd):
        if cmd == "Cbs00":
            self.start(True)
        elif cmd == "Cbt00":
            self.start(False)
        elif cmd == "Cbi00":
            self.send("CBI000")
        elif cmd.startswith("Cs"):   # mode change: echoed; the program stops on "Csm"/"Csc"
            self.mode = cmd[:3]
            self.send(cmd + "0")

    def start(self, on):
        self.running = on
        self.send("CBS000" if on else "CBT000")

    # --- input lines ------------------------------------------------------------------------
    def line(self, line):
        w = line.split()
        if not w or w[0].startswith("#"):
            return
        op, a = w[0], w[1:]
        if op == "weight" and 3 <= len(a) <= 4:
            data = two(a[0]) + alarm(a[1]) + five(a[2]) + five(a[3] if len(a) > 3 else "0")
            d = str(self.data_id)
            self.data_id = (self.data_id + 1) % 10
            self.pending[d] = "0"
            self.send_s("SR0" + d + "0", "A", data)
            if a[0] in COUNTERS:
                off = COUNTERS[a[0]]
                self.set_field("5302", off, 7, "%07d" % (int(self.field("5302", off, 7)) + 1))
        elif op == "status" and 2 <= len(a) <= 4:
            data = two(a[0]) + alarm(a[2] if len(a) > 2 else "000") + five(a[1]) + five(a[3] if len(a) > 3 else "0")
            self.send_s({"Csc": "SC000", "Csg": "SF000"}.get(self.mode, "SN000"), "A", data)
        elif op in ("start", "stop") and not a:
            self.start(op == "start")
        elif op in ("frame", "raw") and a:
            body = line.split(None, 1)[1].strip().encode("latin-1")
            cs = sum(body) & 0xFF
            self.send_bytes(body + ("%02X" % (cs if op == "frame" else cs ^ 0x55)).encode(),
                            "" if op == "frame" else "   (wrong checksum)")
        elif op == "short" and not a:
            self.send_bytes(b"SR0", "   (too short)")
        elif op == "sleep" and len(a) == 1:
            time.sleep(float(a[0]))
        else:
            raise ValueError("unknown line")


def spaced(text, width=None):
    """Kept zero-filled fields as a read answers them: "0500" -> " 500", "-012" -> " -12"."""
    if width is None:
        return text
    out = ""
    for i in range(0, len(text), width):
        f = text[i:i + width]
        sign, digits = ("-", f[1:]) if f.startswith("-") else ("", f)
        if digits.replace(".", "", 1).isdigit():
            digits = digits.lstrip("0")
            f = sign + ("0" + digits if digits[:1] in ("", ".") else digits)
        out += f.rjust(width)
    return out


def two(s):
    if len(s) != 2 or not s.isdigit():
        raise ValueError("need 2 digits: " + s)
    return s


def alarm(s):
    if len(s) != 3 or any(c not in "0123456789ABCDEFabcdef" for c in s):
        raise ValueError("need 3 hex chars: " + s)
    return s


def five(s):
    """Whole-number digits to 5 chars as the board sends them: "1500" -> "01500", "-12" -> "-0012"."""
    neg = s.startswith("-")
    digits = s[1:] if neg else s
    if not digits.isdigit() or len(digits) + neg > 5:
        raise ValueError("need up to 5 digits: " + s)
    return "-" + digits.rjust(4, "0") if neg else digits.rjust(5, "0")


def frames(buf):
    """Cut STX..ETX frames from buf. P frames go by their length field (firmware chunks are binary)."""
    while True:
        s = buf.find(STX)
        if s < 0:
            del buf[:]
            return
        del buf[:s]
        if len(buf) >= 11 and buf[1:2] == b"P" and buf[7:11].isdigit():
            end = 1 + 14 + int(buf[7:11]) + 2
            if len(buf) <= end:
                return
            if buf[end:end + 1] == ETX:
                yield bytes(buf[1:end])
                del buf[:end + 1]
                continue
        e = buf.find(ETX, 1)
        if e < 0:
            return
        yield bytes(buf[1:e])
        del buf[:e + 1]


def open_port(args):
    if args.device:
        fd = os.open(args.device, os.O_RDWR | os.O_NOCTTY)
        tty.setraw(fd)
        attr = termios.tcgetattr(fd)
        attr[4] = attr[5] = termios.B115200
        termios.tcsetattr(fd, termios.TCSANOW, attr)
        return fd, None, None
    master, slave = pty.openpty()
    tty.setraw(slave)          # raw on the pty (master and slave share the settings)
    if os.path.islink(args.link):
        os.unlink(args.link)
    os.symlink(os.ttyname(slave), args.link)
    log("pty %s, link %s" % (os.ttyname(slave), args.link))
    return master, slave, args.link   # slave kept open so the pty stays up between opens


def main():
    p = argparse.ArgumentParser(description="Stand-in for the checkweigher main board (COM2).")
    p.add_argument("link", nargs="?", default="/tmp/ttyBoard", help="symlink made to the pty slave")
    p.add_argument("--device", help="use this existing serial device instead of a pty")
    p.add_argument("--script", help="file of input lines, run before standard input")
    p.add_argument("--exit-on-eof", action="store_true", help="exit when standard input ends")
    p.add_argument("--version", default="1000", help="board version answered at 1501 (4 digits, shown as 10.0.0)")
    p.add_argument("--product", type=int, default=1, help="product number until one is written")
    args = p.parse_args()

    fd, slave, link = open_port(args)
    board = Board(fd, args.version, args.product)
    done = threading.Event()

    sources = ([open(args.script)] if args.script else []) + [sys.stdin]

    def feed():
        for src in sources:
            for line in src:
                try:
                    board.line(line)
                except (ValueError, IndexError) as e:
                    log("bad input line %r: %s" % (line.strip(), e))
        if args.exit_on_eof:
            done.set()

    signal.signal(signal.SIGTERM, lambda *_: done.set())
    threading.Thread(target=feed, daemon=True).start()
    buf = bytearray()
    try:
        while not done.is_set():
            if select.select([fd], [], [], 0.2)[0]:
                chunk = os.read(fd, 4096)
                buf += chunk
                for body in frames(buf):
                    board.receive(body)
    except KeyboardInterrupt:
        pass
    finally:
        if link and os.path.islink(link):
            os.unlink(link)
        log("exit")


if __name__ == "__main__":
    main()
