#!/usr/bin/env python3
"""Radio stand-in: not the radio, but a pseudo-terminal that answers like one on the cable.

Links the path given as the argument (default COM1, in the current folder) to a new
pseudo-terminal and keeps a 64 KiB memory image. ENQ (0x05) is answered with ACK (0x06).
A write frame 'W', address high, address low, length, data is stored in the image and
answered with ACK, or with NAK (0x15) when the range lies past the image. Each stored frame
prints one line: W <address, 4 hex digits> <data in hex>. The link is removed at the end.
Run the program with LD_PRELOAD=stubs/modemlines.so so that Mono's SerialPort opens it.
"""
import os
import pty
import signal
import sys
import tty

ENQ, ACK, NAK, WRITE = 0x05, 0x06, 0x15, 0x57
IMAGE_SIZE = 0x10000


def serve(master):
    image = bytearray(IMAGE_SIZE)
    pending = bytearray()
    while True:
        pending += os.read(master, 1024)
        while pending:
            if pending[0] == ENQ:
                del pending[0]
                os.write(master, bytes([ACK]))
            elif pending[0] == WRITE:
                if len(pending) < 4 or len(pending) < 4 + pending[3]:
                    break
                address = (pending[1] << 8) | pending[2]
                data = bytes(pending[4:4 + pending[3]])
                del pending[:4 + len(data)]
                if address + len(data) > IMAGE_SIZE:
                    os.write(master, bytes([NAK]))
                    continue
                image[address:address + len(data)] = data
                print("W %04X %s" % (address, data.hex().upper()), flush=True)
                os.write(master, bytes([ACK]))
            else:
                del pending[0]


def main():
    link = sys.argv[1] if len(sys.argv) > 1 else "COM1"
    master, slave = pty.openpty()
    tty.setraw(slave)
    os.symlink(os.ttyname(slave), link)
    signal.signal(signal.SIGTERM, lambda signum, frame: sys.exit(0))
    try:
        serve(master)
    except KeyboardInterrupt:
        pass
    finally:
        os.unlink(link)


if __name__ == "__main__":
    main()
