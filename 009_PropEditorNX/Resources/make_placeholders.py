#!/usr/bin/env python3
"""Writes the blank placeholder images and the two .resx files of the editor (run once; the output is kept in the tree).
The original images are not in the repository: every bitmap is a blank 16x16 PNG, the icon a blank 16x16 ICO."""
import os, struct, zlib

HERE = os.path.dirname(os.path.abspath(__file__))
BITMAPS = ["download", "Help", "MainBackImage", "MainBackImage1", "NewDocumentHS", "openHS", "saveHS", "splash", "upload",
           "screen_1", "screen_4", "screen_6", "screen_9", "screen_16", "screen_24", "screen_32", "screen_64",
           "screen_Corridor_2", "screen_Corridor_3", "screen_Corridor_4", "screen_Corridor_5", "screen_Corridor_6",
           "screen_Corridor_7", "screen_MiniTpanel", "screen_MixRate_3", "screen_MixRate_4", "screen_NonEqualDiv_16",
           "screen_NonEqualDiv_3", "screen_NonEqualDiv_9", "screen_Side_1", "screen_Side_12", "screen_Side_16",
           "screen_Side_4", "screen_Side_9", "screen_Tpanel"]
SIZE = 16
ASM = "System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"

def png():
    def chunk(tag, data):
        return struct.pack(">I", len(data)) + tag + data + struct.pack(">I", zlib.crc32(tag + data) & 0xffffffff)
    raw = b"".join(b"\0" + b"\xff\xff\xff" * SIZE for _ in range(SIZE))
    return (b"\x89PNG\r\n\x1a\n" + chunk(b"IHDR", struct.pack(">IIBBBBB", SIZE, SIZE, 8, 2, 0, 0, 0))
            + chunk(b"IDAT", zlib.compress(raw, 9)) + chunk(b"IEND", b""))

def ico():
    bmp = struct.pack("<IiiHHIIiiII", 40, SIZE, SIZE * 2, 1, 32, 0, 0, 0, 0, 0, 0)
    bmp += b"\xff\xff\xff\xff" * SIZE * SIZE + b"\0\0\0\0" * SIZE
    return struct.pack("<HHH", 0, 1, 1) + struct.pack("<BBBBHHII", SIZE, SIZE, 0, 0, 1, 32, len(bmp), 22) + bmp

def resx(path, entries):
    body = "".join('  <data name="%s" type="System.Resources.ResXFileRef, System.Windows.Forms">\n'
                   '    <value>%s;%s, %s</value>\n  </data>\n' % e for e in entries)
    with open(path, "w", encoding="utf-8") as f:
        f.write('<?xml version="1.0" encoding="utf-8"?>\n<root>\n'
                '  <resheader name="resmimetype"><value>text/microsoft-resx</value></resheader>\n'
                '  <resheader name="version"><value>2.0</value></resheader>\n'
                '  <resheader name="reader"><value>System.Resources.ResXResourceReader, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value></resheader>\n'
                '  <resheader name="writer"><value>System.Resources.ResXResourceWriter, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value></resheader>\n'
                + body + '</root>\n')

os.makedirs(os.path.join(HERE, "Images"), exist_ok=True)
for name in BITMAPS:
    with open(os.path.join(HERE, "Images", name + ".png"), "wb") as f:
        f.write(png())
with open(os.path.join(HERE, "Images", "PE.ico"), "wb") as f:
    f.write(ico())
resx(os.path.join(HERE, "Resource.resx"),
     [(n, "Images/%s.png" % n, "System.Drawing.Bitmap", ASM) for n in BITMAPS]
     + [("PE", "Images/PE.ico", "System.Drawing.Icon", ASM)])
resx(os.path.join(HERE, "SubWindowView.resx"), [("$this.Icon", "Images/PE.ico", "System.Drawing.Icon", ASM)])
