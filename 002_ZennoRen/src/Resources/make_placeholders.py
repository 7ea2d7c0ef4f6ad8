#!/usr/bin/env python3
"""Writes the blank placeholder art behind Properties/Resources.resx (missing art is a blank placeholder):
one fully transparent 32x32 PNG per System.Drawing.Bitmap entry and a blank VirtualBuildericon.ico
(32x32 and 16x16, 32-bit uncompressed DIB entries). Needs only the standard library.

Usage: python3 make_placeholders.py   (run from any directory)
"""
import os
import struct
import zlib

HERE = os.path.dirname(os.path.abspath(__file__))

BITMAPS = [
    "AddMileStone", "AddTask", "AutoSelectOnlySU", "AutoShowOnlySU", "DeleteSelection", "DeSelectSU",
    "End", "GanttRangeEntireProject", "HideSU", "ImportXML", "Indent", "LinkOnlySU", "LinkSchedule",
    "LinkSU", "MoveDown", "MoveUp", "MSProject", "multiple_to_multiple", "multiple_to_single",
    "Outdent", "SelectOnlySU", "SelectSU", "ShowOnlySU", "ShowSU", "Start", "UnLinkSU", "update",
    "UpdateScheduleLinks",
]


def png_chunk(kind, data):
    return struct.pack(">I", len(data)) + kind + data + struct.pack(">I", zlib.crc32(kind + data) & 0xFFFFFFFF)


def blank_png(size):
    ihdr = struct.pack(">IIBBBBB", size, size, 8, 6, 0, 0, 0)  # 8-bit RGBA
    raw = b"".join(b"\x00" + b"\x00" * (4 * size) for _ in range(size))  # filter 0, transparent pixels
    return (b"\x89PNG\r\n\x1a\n" + png_chunk(b"IHDR", ihdr)
            + png_chunk(b"IDAT", zlib.compress(raw, 9)) + png_chunk(b"IEND", b""))


def blank_dib(size):
    # BITMAPINFOHEADER; the height counts the XOR image and the AND mask together.
    header = struct.pack("<IiiHHIIiiII", 40, size, size * 2, 1, 32, 0, 0, 0, 0, 0, 0)
    xor = b"\x00" * (4 * size * size)                     # BGRA, alpha 0
    mask_row = ((size + 31) // 32) * 4
    and_mask = b"\xff" * (mask_row * size)                # 1 = transparent
    return header + xor + and_mask


def blank_ico(sizes):
    images = [blank_dib(s) for s in sizes]
    out = struct.pack("<HHH", 0, 1, len(images))
    offset = 6 + 16 * len(images)
    for s, img in zip(sizes, images):
        out += struct.pack("<BBBBHHII", s % 256, s % 256, 0, 0, 1, 32, len(img), offset)
        offset += len(img)
    return out + b"".join(images)


for name in BITMAPS:
    with open(os.path.join(HERE, name + ".png"), "wb") as f:
        f.write(blank_png(32))

with open(os.path.join(HERE, "VirtualBuildericon.ico"), "wb") as f:
    f.write(blank_ico([32, 16]))

print("wrote", len(BITMAPS), "PNG files and VirtualBuildericon.ico in", HERE)
