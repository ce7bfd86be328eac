#!/usr/bin/env python3
"""Stand-in for the radio, a device these machines lack: it answers the program's frames on a
pseudo-terminal from a 64 KiB memory image kept in a file.

    python3 stubs/radio.py PORT IMAGE

PORT becomes a link to the pseudo-terminal (type it in Memories > Port); IMAGE is created filled
with 0xFF if missing and written back after each write frame.
Frames: 0x7D, command, 0xFF, length, bytes, sum of all bytes between the first and the last.
  connect 7D 80 -> one 48-byte frame 7D 80 00 2B <43 bytes of the image from 0> sum
  read    7D 82 FF 03 addrH addrL len -> 7D 82 00 len+2 addrH addrL data sum
  write   7D 83 FF len+2 addrH addrL data -> stores data, 7D 83 00 02 addrH addrL sum
  close   7D 81 -> no answer
A frame whose sum is wrong gets no answer.
"""
import os
import select
import signal
import sys
import tty

SIZE = 0x10000


def frame(command, body):
    data = bytes([command, 0x00, len(body)]) + body
    return bytes([0x7D]) + data + bytes([sum(data) & 0xFF])


def answer(image, command, body):
    """The reply to one checked frame, or None; a write also changes the image."""
    if command == 0x80:
        return frame(0x80, bytes(image[0:43]))
    if command == 0x82 and len(body) == 3:
        address, length = body[0] * 256 + body[1], body[2]
        return frame(0x82, body[0:2] + bytes(image[address:address + length]))
    if command == 0x83 and len(body) >= 2:
        address = body[0] * 256 + body[1]
        image[address:address + len(body) - 2] = body[2:]
        return frame(0x83, body[0:2])
    return None


def frames(buffer):
    """Takes every whole frame off the front of buffer; yields (command, body) of good ones."""
    while True:
        start = buffer.find(0x7D)
        if start < 0:
            del buffer[:]
            return
        del buffer[:start]
        if len(buffer) < 4 or len(buffer) < 5 + buffer[3]:
            return
        whole = bytes(buffer[:5 + buffer[3]])
        del buffer[:len(whole)]
        if sum(whole[1:-1]) & 0xFF == whole[-1]:
            yield whole[1], whole[4:-1]


def main():
    port, path = sys.argv[1], sys.argv[2]
    if not os.path.exists(path):
        with open(path, 'wb') as f:
            f.write(b'\xFF' * SIZE)
    with open(path, 'rb') as f:
        image = bytearray(f.read().ljust(SIZE, b'\xFF')[:SIZE])
    master, slave = os.openpty()
    # The slave end stays open here, so the program can open, close and reopen it.
    tty.setraw(slave)
    if os.path.lexists(port):
        os.remove(port)
    os.symlink(os.ttyname(slave), port)
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    print('radio on %s (%s), image %s' % (port, os.ttyname(slave), path), flush=True)
    buffer = bytearray()
    try:
        while True:
            select.select([master], [], [])
            buffer += os.read(master, 4096)
            for command, body in frames(buffer):
                reply = answer(image, command, body)
                if command == 0x83:
                    with open(path, 'wb') as f:
                        f.write(image)
                if reply:
                    os.write(master, reply)
    finally:
        os.remove(port)


if __name__ == '__main__':
    main()
