"""Stand-in for the NX400 recorder's media: what the real device encodes from its cameras and disks.

Builds, from the recorder's recordings list, the bytes the drivers fetch:
still images (baseline JPEG, encoded here), .n3r/.n3a recording data, .n3n index text and MP4 files.
No bytes are canned: every file is generated from the channel, the time and the recording it covers.
"""
import hashlib
import struct

# ---- JPEG: baseline, 8x8 blocks of flat colour (DC only), YCbCr 4:4:4 ----

_DC_BITS = [0, 1, 5, 1, 1, 1, 1, 1, 1, 0, 0, 0, 0, 0, 0, 0]
_DC_VALS = list(range(12))
_AC_BITS = [1] + [0] * 15      # one code: EOB
_AC_VALS = [0]

_FONT = {  # 3x5 glyphs, one string per row
    '0': ['111', '101', '101', '101', '111'], '1': ['010', '110', '010', '010', '111'],
    '2': ['111', '001', '111', '100', '111'], '3': ['111', '001', '111', '001', '111'],
    '4': ['101', '101', '111', '001', '001'], '5': ['111', '100', '111', '001', '111'],
    '6': ['111', '100', '111', '101', '111'], '7': ['111', '001', '001', '001', '001'],
    '8': ['111', '101', '111', '101', '111'], '9': ['111', '101', '111', '001', '111'],
    ':': ['000', '010', '000', '010', '000'], '/': ['001', '001', '010', '100', '100'],
    ' ': ['000', '000', '000', '000', '000'], 'C': ['111', '100', '100', '100', '111'],
    'H': ['101', '101', '111', '101', '101'], '-': ['000', '000', '111', '000', '000'],
}


def _codes(bits, vals):
    table, code, k = {}, 0, 0
    for length in range(1, 17):
        for _ in range(bits[length - 1]):
            table[vals[k]] = (code, length)
            code += 1
            k += 1
        code <<= 1
    return table


_DC = _codes(_DC_BITS, _DC_VALS)
_EOB = _codes(_AC_BITS, _AC_VALS)[0]


def _segment(marker, payload):
    return struct.pack('>BBH', 0xFF, marker, len(payload) + 2) + payload


def encode_jpeg(blocks, bw, bh):
    """blocks: bw*bh (Y, Cb, Cr) tuples, one per 8x8 block, row by row."""
    out, acc, nbits = bytearray(), 0, 0

    def put(code, length):
        nonlocal acc, nbits
        acc = (acc << length) | code
        nbits += length
        while nbits >= 8:
            nbits -= 8
            byte = (acc >> nbits) & 0xFF
            out.append(byte)
            if byte == 0xFF:
                out.append(0)
        acc &= (1 << nbits) - 1

    pred = [0, 0, 0]
    for ycc in blocks:
        for c in range(3):
            q = int(ycc[c]) - 128           # DC with quantiser 8 = mean - 128
            diff, pred[c] = q - pred[c], q
            cat = abs(diff).bit_length()
            put(*_DC[cat])
            if cat:
                put(diff if diff > 0 else diff + (1 << cat) - 1, cat)
            put(*_EOB)
    if nbits:
        put((1 << (8 - nbits)) - 1, 8 - nbits)
    w, h = bw * 8, bh * 8
    return (b'\xff\xd8'
            + _segment(0xE0, b'JFIF\x00\x01\x01\x00\x00\x01\x00\x01\x00\x00')
            + _segment(0xDB, b'\x00' + bytes([8] * 64))
            + _segment(0xC0, struct.pack('>BHHB', 8, h, w, 3) + b'\x01\x11\x00\x02\x11\x00\x03\x11\x00')
            + _segment(0xC4, b'\x00' + bytes(_DC_BITS) + bytes(_DC_VALS))
            + _segment(0xC4, b'\x10' + bytes(_AC_BITS) + bytes(_AC_VALS))
            + _segment(0xDA, b'\x03\x01\x00\x02\x00\x03\x00\x00\x3f\x00')
            + bytes(out) + b'\xff\xd9')


def still_image(ch, when, width=640, masked=False):
    """Camera picture of channel ch at datetime when: channel number, date and time drawn in blocks."""
    bw = max(16, min(width, 1920) // 8)
    bh = bw * 3 // 4
    bg = (40 + (ch * 47) % 120, 96 + (ch * 29) % 64, 96 + (ch * 71) % 64)
    if masked:
        bg = (128, 128, 128)
    grid = [bg] * (bw * bh)
    # seconds bar along the bottom
    for x in range(bw * when.second // 60):
        grid[(bh - 2) * bw + x] = (200, 90, 160)
    if not masked:
        lines = ['CH%02d' % ch, when.strftime('%y/%m/%d'), when.strftime('%H:%M:%S')]
        scale = max(1, bw // 40)
        for row, text in enumerate(lines):
            y0 = 2 + row * 7 * scale
            for i, chr_ in enumerate(text):
                for gy, bits in enumerate(_FONT.get(chr_, _FONT[' '])):
                    for gx, bit in enumerate(bits):
                        if bit == '1':
                            for sy in range(scale):
                                for sx in range(scale):
                                    x = 2 + (i * 4 + gx) * scale + sx
                                    y = y0 + gy * scale + sy
                                    if x < bw and y < bh:
                                        grid[y * bw + x] = (235, 128, 128)
    return encode_jpeg(grid, bw, bh)


# ---- recording data ----

def _frame(tag, ch, t, size):
    seed = ('%s%03d%d' % (tag, ch, t)).encode()
    data = b''
    while len(data) < size:
        data += hashlib.sha256(seed + bytes([len(data) & 0xFF])).digest()
    return struct.pack('>4sIH', tag.encode(), t, ch) + data[:size]


def _seconds(recs, ch, start, end):
    """(recording, epoch second) for every second of ch's recordings inside [start, end) (local datetimes)."""
    for r in recs:
        if r.ch != ch or r.end <= start or r.start >= end:
            continue
        s, e = max(r.start, start), min(r.end, end)
        t0 = int(s.timestamp())
        for t in range(t0, int(e.timestamp())):
            yield r, t


def n3_data(recs, ch, start, end, audio=False):
    """.n3r (video) or .n3a (audio) bytes: a header, then one frame a second of recorded time."""
    head = ('N3%s\r\nCH=%03d\r\nSTART=%s\r\nEND=%s\r\n\r\n' % (
        'A' if audio else 'R', ch, start.strftime('%y%m%d%H%M%S'), end.strftime('%y%m%d%H%M%S'))).encode('ascii')
    body = bytearray()
    for r, t in _seconds(recs, ch, start, end):
        if audio and not r.audio:
            continue
        body += _frame('AUD0' if audio else 'VID0', ch, t, 96 if audio else 160)
    return head + bytes(body)


_EVENT = {'SCHEDULE': 'SCH', 'MANUAL': 'MAN', 'EMERGENCY': 'EMR', 'CAMALM': 'CAM', 'TRM': 'TRM', 'COM': 'COM',
          'MOTION': 'VMD'}


def n3_index(recs, ch, start, end, tz=0):
    """.n3n: printable Shift_JIS (ASCII) text, one 84-column line per recording of ch inside [start, end) (local),
    nothing at all when nothing was recorded. Columns, as the time line service reads them: record number 0-7,
    channel 9-11, start yyyyMMdd 17-24 and HHmmss 26-31 (local), DST 33, zone +hhmm 34-38 (tz minutes),
    length mmss 40-43, event 45-47, alarm number 52-54, audio A / video only V 56, text T/F 58, format 67-69."""
    zone = '%s%02d%02d' % ('-' if tz < 0 else '+', abs(tz) // 60, abs(tz) % 60)
    out = []
    for r in recs:
        if r.ch != ch or r.end <= start or r.start >= end:
            continue
        secs = min(int((r.end - r.start).total_seconds()), 5999)
        line = [' '] * 84
        for pos, text in ((0, r.no.rjust(8, '0')), (8, ','), (9, '%03d' % r.ch), (17, r.start.strftime('%Y%m%d')),
                          (26, r.start.strftime('%H%M%S')), (33, '0'), (34, zone), (40, '%02d%02d' % divmod(secs, 60)),
                          (45, _EVENT[r.trigger]), (52, '%03d' % r.ch if r.trigger in ('CAMALM', 'TRM') else '000'),
                          (56, 'A' if r.audio else 'V'), (58, 'T' if r.trigger == 'COM' else 'F'), (67, 'H26')):
            line[pos:pos + len(text)] = text
        out.append(''.join(line) + '\r\n')
    return ''.join(out).encode('shift_jis')


def _box(kind, payload):
    return struct.pack('>I4s', 8 + len(payload), kind) + payload


def mp4_data(recs, ch, start, end, audio=True):
    """MP4 file (ftyp + mdat) holding one sample a second of ch's recorded time in [start, end)."""
    mdat = bytearray()
    for r, t in _seconds(recs, ch, start, end):
        mdat += _frame('VID0', ch, t, 160)
        if audio and r.audio:
            mdat += _frame('AUD0', ch, t, 96)
    return _box(b'ftyp', b'isom\x00\x00\x02\x00isomiso2mp41') + _box(b'mdat', bytes(mdat))
