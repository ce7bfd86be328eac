#!/usr/bin/env python3
"""stubs/radio.py, except that its first answer to a read of the block at 0x0480 is cut to 60 of
its 71 bytes, as when a reply is lost on the line; later answers are whole.

    python3 tests/short_reply_radio.py RADIO_PY PORT IMAGE
"""
import importlib.util
import sys

spec = importlib.util.spec_from_file_location('radio', sys.argv[1])
radio = importlib.util.module_from_spec(spec)
spec.loader.exec_module(radio)
whole_answer = radio.answer
cut = []


def short_answer(image, command, body):
    reply = whole_answer(image, command, body)
    if command == 0x82 and body[0:2] == b'\x04\x80' and not cut:
        cut.append(body)
        return reply[:60]
    return reply


radio.answer = short_answer
sys.argv = sys.argv[1:]
radio.main()
