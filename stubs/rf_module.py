#!/usr/bin/env python3
"""Stand-in for the 433M RF radio module that RF24_Tool configures with AT commands.

It opens a pseudo-terminal, links its slave at a serial port name (default /dev/ttyUSB10) and
answers on the master as the module would: "+++" enters command mode, AT+READ / AT+SREV read the
parameters and version, the setting commands store checked values, AT+WRIT / AT+REST / AT+DEFA
restart it. It answers only while the port's speed and stop bits match its own, and prints each
command it receives and each answer it sends. A pty carries no data bits or parity, so a local
frame format that differs from the module's only in those goes unnoticed here. --remote plays the
far module in remote-setting mode, which answers AT commands without "+++".
"""
import argparse
import os
import re
import select
import signal
import sys
import termios
import tty

# The program's lists: comboBox_setBuad, and comboBox_uartPara as (data bits, stop bits, parity).
BAUDS = [1200, 2400, 4800, 9600, 19200, 38400, 57600, 115200]
FORMATS = [(data, stop, parity) for stop in ("1", "1.5", "2")
           for data, parity in ((7, "Odd"), (7, "Even"), (8, "None"), (8, "Odd"), (8, "Even"))]
SPEEDS = {getattr(termios, "B%d" % baud): baud for baud in BAUDS}

# Setting command -> (parameter, highest value); each takes a whole number from 0.
SETTINGS = {"CMMD": ("mode", 16), "MDSN": ("station", 255), "BAUD": ("baud", 7), "UAMF": ("format", 14),
            "TFRQ": ("txch", 200), "RFRQ": ("rxch", 200), "RFDR": ("airrate", 10), "RAPW": ("power", 3),
            "USAD": ("addren", 1)}
LIMITS = dict(SETTINGS.values())
# The AT+READ answer and the AT+WRIT fields, in this order.
READ_ORDER = ["mode", "baud", "format", "txch", "rxch", "airrate", "power", "addren", "addr"]
FACTORY = {"mode": 0, "station": 0, "baud": 3, "format": 2, "txch": 100, "rxch": 100,
           "airrate": 2, "power": 0, "addren": 0, "addr": "0000"}
VERSION = "V1.0"


def valid(name, value):
    if name == "addr":
        return re.fullmatch(r"[0-9A-Fa-f]{4}", value) is not None
    return value.isdigit() and int(value) <= LIMITS[name]


class Module:
    def __init__(self, remote):
        self.params = dict(FACTORY)
        self.remote = remote
        self.command_mode = remote
        self.link = (self.params["baud"], self.params["format"])

    def fixed(self, name):
        """Whether the stored mode fixes this serial setting, as the program's mode rules lock it."""
        mode = self.params["mode"]
        mode = mode - 8 if mode > 8 else mode
        return (mode in (1, 3) and name in ("baud", "format")) or (mode == 8 and name == "format")

    def restart(self):
        self.command_mode = False
        if not self.remote:  # the far module's serial settings are not the link's
            self.link = (self.params["baud"], self.params["format"])

    def answer(self, command):
        """Returns the answer to one command (None for none) and whether the module restarts."""
        if command == "+++":
            if self.command_mode:
                return "error\r\n", False
            self.command_mode = True
            return "Set mode ok\r\n", False
        if not self.command_mode:
            return None, False  # radio payload
        match = re.fullmatch(r"AT\+(\w{4})(?:=<([^<>]*)>|=\?)?", command)
        name, value = (match.group(1), match.group(2)) if match else (None, None)
        if command == "AT+EXIT":
            self.command_mode = False
            return "exit\r\n", False
        if command == "AT+READ=<0000>":
            return ",".join(str(self.params[key]) for key in READ_ORDER) + "\r\n", False
        if command == "AT+SREV=?":
            return "SREV=" + VERSION, False
        if command == "AT+REST":
            return "restart\r\n", True
        if command == "AT+DEFA":
            self.params = dict(FACTORY)
            return "default\r\n", True
        if name == "WRIT" and value is not None:
            fields = value.split(",")
            if len(fields) != len(READ_ORDER) or not all(valid(k, v) for k, v in zip(READ_ORDER, fields)):
                return "invalid\r\n", False
            for key, field in zip(READ_ORDER, fields):
                self.params[key] = field if key == "addr" else int(field)
            return "ok\r\n", True
        if name == "ADDR" and value is not None:
            key = "addr"
        elif name in SETTINGS and value is not None:
            key = SETTINGS[name][0]
        else:
            return "Error\r\n", False
        if not valid(key, value):
            return "invalid\r\n", False
        if self.fixed(key):
            return "No need\r\n", False
        self.params[key] = value if key == "addr" else int(value)
        return "ok\r\n", False

    def matches(self, fd):
        """Whether the port's speed and stop bits are the module's own (a pty carries no data bits or parity)."""
        attributes = termios.tcgetattr(fd)
        cflag, speed = attributes[2], attributes[5]
        own_stop = FORMATS[self.link[1]][1]
        # termios has no 1.5 stop bits: such a port shows one.
        return SPEEDS.get(speed) == BAUDS[self.link[0]] and bool(cflag & termios.CSTOPB) == (own_stop == "2")


def main():
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument("--port", default="/dev/ttyUSB10", help="serial port name to link the pty at")
    parser.add_argument("--remote", action="store_true", help="play the far module in remote-setting mode")
    args = parser.parse_args()

    master, slave = os.openpty()
    tty.setraw(slave)
    if os.path.lexists(args.port):
        os.remove(args.port)
    os.symlink(os.ttyname(slave), args.port)
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    module = Module(args.remote)
    print("rf_module: %s -> %s%s" % (args.port, os.ttyname(slave), " (remote)" if args.remote else ""), flush=True)
    try:
        while True:
            select.select([master], [], [])
            data = b""
            # One write from the program is one command; a short quiet gap ends it.
            while select.select([master], [], [], 0.03)[0]:
                data += os.read(master, 1024)
            command = data.decode("latin-1").strip("\r\n")
            if not module.matches(master):
                print("rx %r: port settings differ from the module's, not understood" % command, flush=True)
                continue
            reply, restart = module.answer(command)
            print("rx %r -> tx %r" % (command, reply), flush=True)
            if reply:
                os.write(master, reply.encode("latin-1"))
            if restart:
                module.restart()
    finally:
        os.remove(args.port)


if __name__ == "__main__":
    main()
