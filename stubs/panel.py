#!/usr/bin/env python3
# Stand-in for the panel (intercom power supply), so MBSEMINI can be run and tested on machines without one:
# it answers the program's serial protocol (Comunicate in src/MBSEmini.Communication.cs, src/Config_1052_33R.cs) over a pseudo-terminal linked as a serial port name.
"""Usage: panel.py [--port /dev/ttyUSB0] [--address 1] [--firmware 201] [--serial 4660] [-v] CONFIG

CONFIG is a configuration file saved by the program (511 pages of 34 bytes = 17374 bytes); the panel
starts with those pages and keeps what the program writes in memory (the file is not changed).
SIGUSR1 toggles "mute" (the panel ignores everything and answers nothing); SIGTERM/SIGINT end it.
"""
import argparse, errno, fcntl, os, select, signal, struct, sys, termios, time, tty

PAGE_COUNT, PAGE_SIZE = 511, 34
FILE_SIZE = PAGE_COUNT * PAGE_SIZE            # 17374
ESC = 0x1B
PING, READ, WRITE, END_WRITE = ord('P'), ord('R'), ord('W'), ord('E')
ACK_WRITE, ACK_PAGE, ACK_END = b'\x01', b'\x02', b'\x04'
STALE_AFTER = 1.5   # s: answer bytes nobody reads this long are dropped (the port is closed; a real line loses them)
PARTIAL_AFTER = 1.0  # s: an incomplete command/page with no new byte this long is dropped


def log(verbose, msg):
    if verbose:
        print('panel: ' + msg, file=sys.stderr, flush=True)


def load_pages(path):
    """Returns pages[1..511] (index 0 unused) or exits when the file is not a configuration."""
    try:
        with open(path, 'rb') as f:
            data = f.read()
    except OSError as e:
        sys.exit('panel: cannot read %s: %s' % (path, e.strerror))
    if len(data) != FILE_SIZE:
        sys.exit('panel: %s is not a configuration file (%d bytes, expected %d)' % (path, len(data), FILE_SIZE))
    pages = [None]
    for n in range(1, PAGE_COUNT + 1):
        page = data[(n - 1) * PAGE_SIZE:n * PAGE_SIZE]
        if page[0] | (page[1] << 8) != n:
            sys.exit('panel: %s is not a configuration file (block %d starts with page number %d)'
                     % (path, n, page[0] | (page[1] << 8)))
        pages.append(page)
    return pages


class Panel:
    def __init__(self, args, pages):
        self.args, self.pages = args, pages
        self.inbuf = bytearray()     # bytes received and not yet understood
        self.outbuf = bytearray()    # answer bytes not yet written to the pty
        self.writing = False         # between CMD_write and CMD_end_write
        self.muted = False
        self.last_in = 0.0
        self.unread = (0, 0.0)       # (bytes waiting in the port's input queue, since when)
        self.mute_requests = 0       # SIGUSR1 count, applied by the main loop

    def answer(self, data):
        self.outbuf += data

    def ping_answer(self):
        a = self.args
        return bytes([0x33, a.address & 0xFF]) + struct.pack('<HH', a.firmware, a.serial) + b'\x00\x01'

    def feed(self, data):
        if self.muted:
            return
        self.inbuf += data
        self.last_in = time.monotonic()
        self.parse()

    def parse(self):
        b, v = self.inbuf, self.args.verbose
        while b:
            if self.writing and len(b) >= 2 and b[1] in (0, 1):
                # a page: number low, high (0/1), 32 data bytes
                if len(b) < PAGE_SIZE:
                    return
                page, n = bytes(b[:PAGE_SIZE]), b[0] | (b[1] << 8)
                del b[:PAGE_SIZE]
                if 1 <= n <= PAGE_COUNT:
                    self.pages[n] = page
                    log(v, 'page %d stored' % n)
                    self.answer(ACK_PAGE)
                else:
                    log(v, 'page %d ignored (no such page)' % n)
            elif b[0] == ESC:
                if len(b) < 2:
                    return
                cmd = b[1]
                if cmd == PING:
                    log(v, 'ping')
                    self.answer(self.ping_answer())
                elif cmd == READ:
                    log(v, 'read: sending pages 1..%d' % PAGE_COUNT)
                    self.answer(b''.join(self.pages[1:]))
                elif cmd == WRITE:
                    log(v, 'write: start')
                    self.writing = True
                    self.answer(ACK_WRITE)
                elif cmd == END_WRITE:
                    log(v, 'write: end')
                    self.writing = False
                    self.answer(ACK_END)
                else:
                    log(v, 'unknown command ESC 0x%02X, byte skipped' % cmd)
                    del b[:1]
                    continue
                del b[:2]
            elif self.writing and len(b) < 2:
                return   # could still become a page
            else:
                log(v, 'stray byte 0x%02X skipped' % b[0])
                del b[:1]

    def toggle_mute(self):
        self.muted = not self.muted
        self.inbuf.clear()
        self.outbuf.clear()
        self.writing = False
        print('panel muted' if self.muted else 'panel unmuted', flush=True)


def input_queue(fd):
    """Bytes written to the pty that the port's reader has not taken yet."""
    return struct.unpack('i', fcntl.ioctl(fd, termios.FIONREAD, b'\0\0\0\0'))[0]


def main():
    p = argparse.ArgumentParser(description='Stand-in for the panel on a pseudo-terminal.')
    p.add_argument('config', help='configuration file saved by the program (17374 bytes)')
    p.add_argument('--port', default='/dev/ttyUSB0', help='serial port name to link to the pty (default /dev/ttyUSB0)')
    p.add_argument('--address', type=int, default=1, help='bus address (0..255, default 1)')
    p.add_argument('--firmware', type=int, default=201, help='firmware number (0..65535, default 201)')
    p.add_argument('--serial', type=int, default=4660, help='serial number (0..65535, default 4660)')
    p.add_argument('-v', '--verbose', action='store_true', help='log each command to stderr')
    args = p.parse_args()
    pages = load_pages(args.config)
    port = args.port
    if os.path.lexists(port):
        if not os.path.islink(port):
            sys.exit('panel: %s exists and is not a link; choose another --port' % port)
        os.unlink(port)   # a link left by an earlier run

    master, slave = os.openpty()
    tty.setraw(slave)
    slave_name = os.ttyname(slave)
    os.symlink(slave_name, port)
    os.set_blocking(master, False)
    panel = Panel(args, pages)

    def stop(*_):
        raise SystemExit(0)
    signal.signal(signal.SIGTERM, stop)
    signal.signal(signal.SIGINT, stop)

    def usr1(*_):
        panel.mute_requests += 1
    signal.signal(signal.SIGUSR1, usr1)

    try:
        print('panel ready on %s' % port, flush=True)
        log(args.verbose, '%s -> %s' % (port, slave_name))
        while True:
            wset = [master] if panel.outbuf else []
            r, w, _ = select.select([master], wset, [], 0.05)
            now = time.monotonic()
            while panel.mute_requests:
                panel.mute_requests -= 1
                panel.toggle_mute()
            if r:
                try:
                    data = os.read(master, 4096)
                except OSError as e:
                    if e.errno not in (errno.EAGAIN, errno.EIO):
                        raise
                    data = b''
                if data:
                    panel.feed(data)
            if w and panel.outbuf:
                try:
                    n = os.write(master, panel.outbuf)
                    del panel.outbuf[:n]
                except BlockingIOError:
                    pass
            # an incomplete command or page that stopped arriving is dropped
            if panel.inbuf and now - panel.last_in > PARTIAL_AFTER:
                log(args.verbose, '%d incomplete bytes dropped' % len(panel.inbuf))
                panel.inbuf.clear()
            # answers nobody takes (port closed) are lost, as on a real line, so the next opener starts clean
            queued = input_queue(slave)
            if queued == 0 or queued != panel.unread[0]:
                panel.unread = (queued, now)
            elif now - panel.unread[1] > STALE_AFTER:
                log(args.verbose, '%d unread bytes dropped (port closed?)' % (queued + len(panel.outbuf)))
                termios.tcflush(slave, termios.TCIFLUSH)
                panel.outbuf.clear()
                panel.unread = (0, now)
    finally:
        try:
            if os.path.islink(port) and os.readlink(port) == slave_name:
                os.unlink(port)
        except OSError:
            pass


if __name__ == '__main__':
    main()
