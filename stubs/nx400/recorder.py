#!/usr/bin/python3
"""Stand-in for the NX400 network video recorder (also NX100/NX200/NX300, chosen by --model).

The real device can't be had here. This is a small HTTP server on 127.0.0.1 that answers the CGIs the
NX400 driver (008_NX400) and the camera driver (007_AsLogic) send, as their *CgiRetAnalyzer classes parse
them, plus an FTP server (Debian's python3-pyftpdlib) serving the recordings as .n3r/.n3a/.n3n files.
It maps request paths to CGI IDs with the same table the driver uses (010_AsxLogic/data/CgiTable.txt)
and keeps real state: log-on keys and UIDs, play mode and position per UID, searches and list paging,
per-camera PTZ state, FTP enable, HDD CSIDs, and a recordings list generated at start from the options.
One log line per request goes to stdout.
"""
import argparse
import base64
import contextlib
import datetime as dt
import hashlib
import io
import logging
import os
import random
import re
import sys
import tempfile
import threading
import time
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qsl, urlsplit

sys.dont_write_bytecode = True
import media  # noqa: E402

HERE = os.path.dirname(os.path.abspath(__file__))
TABLE = os.path.join(HERE, '..', '..', '010_AsxLogic', 'data', 'CgiTable.txt')
REALM = 'NX400'
TRIGGERS = ['SCHEDULE', 'MANUAL', 'EMERGENCY', 'CAMALM', 'TRM', 'COM', 'MOTION']
WEIGHTS = [70, 10, 4, 5, 4, 3, 4]
# paths whose callers always send credentials (HttpConnection with user/password, PostEquipmentCgi)
AUTH_PATHS = {'/cgi-bin/nx400_hdrinfo.cgi', '/cgi-bin/nx400_micinfo.cgi', '/cgi-bin/nx400_failover.cgi',
              '/cgi-bin/nx400_health.cgi', '/cgi-bin/asr500_health.cgi', '/cgi-bin/nx400_ptz.cgi',
              '/cgi-bin/camctrl.cgi', '/cgi-bin/cam_logon.cgi', '/cgi-bin/cam_streammode.cgi',
              '/cgi-bin/cam_internetmode.cgi', '/cgi-bin/cam_audiostatus.cgi', '/cgi-bin/sd_download.cgi'}
AUTH_IDS = {'HTTP_Download_Cgi'}


def crypt(key, word):
    """RecorderLogOnCgiSender.crypt: 32-byte buffer, XOR-chained, each key char k: c=(c^k)-k; 64 hex chars."""
    buf = word.encode('ascii')[:32].ljust(32, b'\0')
    out = []
    for i in range(32):
        c = buf[i] ^ (out[i - 1] if i else 0)
        for k in key.encode('ascii'):
            c = ((c ^ k) - k) & 0xFF
        out.append(c)
    return ''.join('%02x' % b for b in out)


def load_table(path):
    """CgiTable.txt -> list of (id, path, [(param, template)])."""
    rows = []
    with open(path, encoding='utf-8-sig') as f:
        for line in f:
            line = line.rstrip('\r\n')
            if not line.strip() or line.lstrip().startswith('#'):
                continue
            cid, _method, tpl, _analyzer = line.split('\t')
            p, _, q = tpl.partition('?')
            rows.append((cid, p, [tuple(x.split('=', 1)) if '=' in x else (x, '') for x in q.split('&') if x]))
    return rows


class Rec(object):
    """One recording on the recorder's disks (local times of the recorder)."""

    def __init__(self, ch, start, end, trigger, audio):
        self.no, self.ch, self.start, self.end, self.trigger, self.audio = '', ch, start, end, trigger, audio


class Session(object):
    """A logged-on UID: its screen, play state and search."""

    def __init__(self, uid, gmt_pos):
        self.uid, self.last, self.screen, self.mask = uid, time.time(), False, ''
        self.mode, self.step, self.pos, self.at = 0, 0, gmt_pos, time.time()
        self.search = None

    def position(self):
        rate = {1: 1, 2: -1, 3: 2 ** self.step, 4: -(2 ** self.step)}.get(self.mode, 0)
        return self.pos + dt.timedelta(seconds=(time.time() - self.at) * rate)

    def set_play(self, mode, step, pos=None):
        self.pos, self.at = pos or self.position(), time.time()
        self.mode, self.step = mode, step


class Recorder(object):
    """Everything the device holds."""

    def __init__(self, o):
        self.o, self.lock = o, threading.Lock()
        self.max_ch = 128 if o.model == 'NX400' else 32
        sign = -1 if o.tz.startswith('-') else 1
        self.tz = sign * (int(o.tz.strip('+-')[:2]) * 60 + int(o.tz.strip('+-')[2:]))
        self.cams = set(range(1, min(o.cameras, self.max_ch) + 1))
        self.ptz_chs = {int(x) for x in o.ptz.split(',') if x}
        self.mics = dict(tuple(int(y) for y in x.split(':')) for x in o.mics.split(',') if x)
        self.sessions, self.keys, self.hdd_keys, self.csids = {}, {}, {}, set()
        self.ftp_until = self.copy_until = 0.0
        self.sd_data = 0
        self.cam_state = {}
        self.recs = self.make_recordings()

    def local_now(self):
        return dt.datetime.utcnow() + dt.timedelta(minutes=self.tz)

    def to_gmt(self, local):
        return local - dt.timedelta(minutes=self.tz)

    def make_recordings(self):
        o = self.o
        to = dt.datetime.strptime(o.rec_to, '%Y-%m-%d %H:%M') if o.rec_to else \
            self.local_now().replace(second=0, microsecond=0)
        frm = dt.datetime.strptime(o.rec_from, '%Y-%m-%d %H:%M') if o.rec_from else to - dt.timedelta(hours=24)
        rng, recs, step = random.Random(o.seed), [], dt.timedelta(minutes=o.rec_minutes)
        for ch in sorted(self.cams):
            if ch in self.mics:
                continue
            t = frm
            while t < to:
                e = min(t + step, to)
                recs.append(Rec(ch, t, e, rng.choices(TRIGGERS, WEIGHTS)[0], ch % 2 == 0))
                t = e
        recs.sort(key=lambda r: (r.start, r.ch))
        for i, r in enumerate(recs):
            r.no = '%06d' % (i + 1)
        return recs

    def new_key(self, store):
        key = ''.join(random.SystemRandom().choice('ABCDEFGHJKLMNPQRSTUVWXYZ23456789') for _ in range(8))
        store[key] = time.time()
        return key

    def session(self, uid):
        """The live session of uid, or None; drops sessions idle longer than --uid-timeout."""
        now = time.time()
        for u in [u for u, s in self.sessions.items() if now - s.last > self.o.uid_timeout]:
            del self.sessions[u]
        s = self.sessions.get(uid or '')
        if s:
            s.last = now
        return s

    def logon(self):
        if len(self.sessions) >= self.o.max_users:
            return None
        uid = str(random.SystemRandom().randint(1, 2147483647))  # the driver reads the UID as an int
        last = self.recs[-1].end if self.recs else self.local_now()
        self.sessions[uid] = Session(uid, self.to_gmt(last))
        return uid

    def recording(self, ch):
        return 4 if ch in self.cams and ch not in self.mics else 0

    def cam(self, key):
        return self.cam_state.setdefault(key, {'pan': 0, 'tilt': -30, 'zoom': 1.0, 'focus': 'auto', 'move': '-',
                                               'auto': 'off', 'aux': {}, 'wiper': 'OFF', 'presets': {},
                                               'comp': 0, 'abf': '-'})


def cam_text(c):
    return 'pan=%g tilt=%g zoom=%.1f focus=%s move=%s auto=%s aux=%s wiper=%s presets=%s comp=%s abf=%s' % (
        c['pan'], c['tilt'], c['zoom'], c['focus'], c['move'], c['auto'],
        ','.join('%s:%s' % kv for kv in sorted(c['aux'].items())) or '-', c['wiper'],
        ','.join(sorted(c['presets'])) or '-', c['comp'], c['abf'])


def stop_unrepeated_moves(r):
    """A move (pan/tilt, zoom, focus, direct) lasts while the driver repeats it; End only stops the repeats."""
    while True:
        time.sleep(0.25)
        with r.lock:
            for key, c in r.cam_state.items():
                if c['move'] != '-' and time.time() - c.get('at', 0) > 1.5:
                    c['move'] = '-'
                    print('%s %s stopped (no repeat for 1.5 s) -> %s' % (time.strftime('%H:%M:%S'), key, cam_text(c)),
                          flush=True)


def parse_frame_date(s):
    """frameDate: GMT yyMMddHHmmss + 2 digits, or AS60_UNKNOWN."""
    try:
        return dt.datetime.strptime(s[:12], '%y%m%d%H%M%S')
    except (ValueError, TypeError):
        return None


class Handler(BaseHTTPRequestHandler):
    server_version = 'NX400-standin'
    rec = None     # Recorder
    table = []

    # ---- plumbing ----

    def log_message(self, fmt, *args):
        pass

    def do_GET(self):
        u = urlsplit(self.path)
        self.q = dict(parse_qsl(u.query, keep_blank_values=True))
        if self.command == 'POST':
            n = int(self.headers.get('Content-Length') or 0)
            self.q.update(parse_qsl(self.rfile.read(n).decode('latin-1'), keep_blank_values=True))
        self.cid, self.note = self.match(u.path), ''
        fn = ROUTES.get(u.path)
        if fn is None:
            return self.reply('Not Found', 404)
        if (u.path in AUTH_PATHS or self.cid in AUTH_IDS) and not self.authorized():
            return self.challenge()
        with self.rec.lock if fn not in STREAMS else contextlib.nullcontext():
            fn(self)

    do_POST = do_GET

    def match(self, path):
        best, score = None, None
        for cid, p, params in self.table:
            lit = [(k, v) for k, v in params if '{' not in v]
            if p != path or not all(self.q.get(k) == v for k, v in lit):
                continue
            sc = (len(lit), sum(1 if k in self.q else -1 for k, v in params))
            if score is None or sc > score:
                best, score = cid, sc
        return best

    def reply(self, body, status=200, ctype='text/plain', headers=()):
        data = body if isinstance(body, bytes) else body.encode('shift_jis')
        self.send_response(status)
        self.send_header('Content-Type', ctype)
        self.send_header('Content-Length', str(len(data)))
        for k, v in headers:
            self.send_header(k, v)
        self.end_headers()
        if self.command != 'HEAD':
            self.wfile.write(data)
        self.log(status, len(data))

    def log(self, status, size):
        q = ' '.join('%s=%s' % (k, v[:16]) for k, v in self.q.items() if k not in ('RND', 'TEMP', 'PASS', 'ID'))
        print('%s %s %s [%s] -> %s %dB %s' % (time.strftime('%H:%M:%S'), self.cid or '-', urlsplit(self.path).path,
                                              q[:120], status, size, self.note), flush=True)

    def authorized(self):
        o, h = self.rec.o, self.headers.get('Authorization', '')
        if h.startswith('Basic '):
            try:
                return base64.b64decode(h[6:]).decode('latin-1') == '%s:%s' % (o.user, o.password)
            except ValueError:
                return False
        if h.startswith('Digest '):
            f = {k: a or b for k, a, b in re.findall(r'(\w+)="?(?:([^",]*)"|([^\s,]*))', h[7:])}
            md5 = lambda s: hashlib.md5(s.encode('latin-1')).hexdigest()
            ha1 = md5('%s:%s:%s' % (o.user, f.get('realm', REALM), o.password))
            ha2 = md5('%s:%s' % (self.command, f.get('uri', '')))
            if f.get('qop'):
                want = md5(':'.join([ha1, f.get('nonce', ''), f.get('nc', ''), f.get('cnonce', ''), f['qop'], ha2]))
            else:
                want = md5('%s:%s:%s' % (ha1, f.get('nonce', ''), ha2))
            return f.get('username') == o.user and f.get('response') == want
        return False

    def challenge(self):
        nonce = hashlib.md5(os.urandom(16)).hexdigest()
        self.note = 'auth required'
        self.reply('Unauthorized', 401, headers=[
            ('WWW-Authenticate', 'Digest realm="%s", nonce="%s", qop="auth", algorithm=MD5' % (REALM, nonce)),
            ('WWW-Authenticate', 'Basic realm="%s"' % REALM)])

    def session_or_403(self):
        s = self.rec.session(self.q.get('UID'))
        if s is None:
            self.note = 'unknown UID'
            self.reply('AS60_ERR="04";\r\n', 403)
        return s

    # ---- log on / off ----

    def cgi_start(self):
        r = self.rec
        if r.o.no_login:
            uid = r.logon()
            if uid is None:
                self.note = 'max users'
                return self.reply('AS60_ERR="01";\r\n')
            self.note = 'UID ' + uid
            return self.reply('UID=%s&\r\n' % uid)
        key = r.new_key(r.keys)
        self.note = 'key ' + key
        self.reply('var strKey = "%s";\r\n' % key)

    def cgi_login(self):
        r, q = self.rec, self.q
        key = q.get('KEY', '')
        if r.keys.pop(key, None) is None:
            self.note = 'unknown key'
            return self.reply('AS60_ERR="04";\r\n')
        if q.get('ID') != crypt(key, r.o.user) or q.get('PASS') != crypt(key, r.o.password):
            self.note = 'wrong user/password'
            return self.reply('AS60_ERR="02";\r\n')
        uid = r.logon()
        if uid is None:
            self.note = 'max users'
            return self.reply('AS60_ERR="01";\r\n')
        self.note = 'UID %s (%d logged on)' % (uid, len(r.sessions))
        self.reply('UID=%s&\r\n' % uid)

    def cgi_screen(self):
        s = self.session_or_403()
        if s:
            s.screen = True
            self.reply('OK\r\n')

    def cgi_logout(self):
        s = self.session_or_403()
        if s:
            del self.rec.sessions[s.uid]
            self.note = '%d logged on' % len(self.rec.sessions)
            self.reply('OK\r\n')

    # ---- status ----

    def cgi_status(self):
        s, r = self.session_or_403(), self.rec
        if not s:
            return
        lines = ['LIVE_PLAY=%d' % (1 if s.mode else 0), 'REC=%d' % (1 if r.recs else 0)]
        for ch in range(1, r.max_ch + 1):
            lines += ['REC_%02dCH=%d' % (ch, r.recording(ch)),
                      'AUDIO_%02dCH=%d' % (ch, 1 if ch in r.cams and ch % 2 == 0 else 0),
                      'LIVE_AUDIO_%02dCH=0' % ch]
        lines += ['COPY=%d' % (time.time() < r.copy_until), 'BUSY=0', 'DELETE=0', 'ALARM=0', 'ERR=0',
                  'ALARM_MSGNO=0', 'PLAY_MODE=%d' % s.mode, 'PLAY_SPEED=%d' % s.step, 'SD_DATA=%d' % r.sd_data,
                  'SD_BTN=0', 'EM_REC=0', 'ALM_SUS=0', 'PLAY_SDMODE=0']
        self.note = 'mode %d step %d at %s' % (s.mode, s.step, s.position().strftime('%y%m%d%H%M%S'))
        self.reply('\r\n'.join(lines) + '\r\n')

    def cgi_as_getinfo(self):
        """as_getinfo.cgi: model/version info, time zone and summer time, recording state per channel."""
        r, o = self.rec, self.rec.o
        tz = '%s%02d%02d' % ('-' if r.tz < 0 else '+', abs(r.tz) // 60, abs(r.tz) % 60)
        lines = ['MODEL=%s' % o.model, 'DISP_MODEL=%s' % o.model, 'BASE_MODEL=', 'VERSION=%s' % o.firmware,
                 'MAC=%s' % o.mac, 'AIPG=0', 'CROP4STREAM=0',
                 'EXT_FUNCTIONS=%s' % ('FUNCTION_20201031-SEC' if o.http_download else ''),
                 'TIME_ZONE=%s' % tz, 'TIME_ZONE_AREA=%s' % o.tz_area, 'SUMMER_TIME=0']
        lines += ['SUMMER_ON_%02d=' % i for i in range(1, 11)] + ['SUMMER_OFF_%02d=' % i for i in range(1, 11)]
        lines += ['CAM_TZ_%02dCH=%s' % (ch, tz) for ch in range(1, r.max_ch + 1)]
        cam_rec = {0: 0, 4: 1}
        lines += ['CAM_REC_%02dCH=%d' % (ch, cam_rec[r.recording(ch)]) for ch in range(1, r.max_ch + 1)]
        self.reply('\r\n'.join(lines) + '\r\n')

    # ---- catalog ----

    def cgi_terminal(self):
        r = self.rec
        if not self.session_or_403():
            return
        cams = sorted(r.cams) or [0]
        lines = ['TRM_REC_%02d=%s' % (t, cams[(t - 1) % len(cams)] if t <= r.o.terminals else '')
                 for t in range(1, 33)]
        self.reply('\r\n'.join(lines) + '\r\n')

    def cgi_hdrinfo(self):
        r, o = self.rec, self.rec.o
        if not self.session_or_403():
            return
        lines = []
        for ch in range(1, r.max_ch + 1):
            on = ch in r.cams
            typ = '23' if ch in r.mics else ('2' if ch in r.ptz_chs else '1')
            vals = [('LIVE_RATE', '150'), ('LIVE_COMP', 'H264' if on else ''), ('CAM_TYPE', typ if on else '1'),
                    ('CAM_TITLE', 'Camera %02d' % ch if on else ''), ('CAM_MODEL', o.cam_model if on else '--'),
                    ('CAM_ADD', '127.0.0.1' if on else ''), ('CAM_HPORT', str(o.port) if on else '0'),
                    ('CAM_USER', o.user if on else ''), ('CAM_PWD', o.password if on else ''),
                    ('CAM_AUDIO_BITRATE', '32'), ('CAM_AUDIO_INTERVAL', '40'), ('CAM_ATH', '0'),
                    ('ACT_MODEL', ''), ('AIPG', '')]
            lines += ['%s_%02dCH=%s' % (k, ch, v) for k, v in vals]
        self.note = '%d cameras' % len(r.cams)
        self.reply('\r\n'.join(lines) + '\r\n')

    def cgi_micinfo(self):
        r = self.rec
        if not self.session_or_403():
            return
        lines = []
        for ch in range(1, r.max_ch + 1):
            mic = ch in r.mics
            lines += ['CAM_ADD_%02dCH=%s' % (ch, 'http://127.0.0.1/' if mic else ''),
                      'CAM_HPORT_%02dCH=%s' % (ch, r.o.port if mic else ''),
                      'CAM_MIC_%02dCH=%s' % (ch, r.mics.get(ch, ''))]
        self.reply('\r\n'.join(lines) + '\r\n')

    def cgi_failover(self):
        o = self.rec.o
        if o.failover == 'wait':
            return self.reply('<html><body>Not Found</body></html>', 404, 'text/html')
        if o.failover == 'forbidden':
            return self.reply('<html><body>Forbidden</body></html>', 403, 'text/html')
        status = {'off': 'MASTER_NVR1', 'active': 'MASTER_NVR1', 'standby': 'SLAVE_NVR0'}[o.failover]
        masters = (o.masters.split(',') + [''] * 5)[:5]
        lines = ['FAILOVER_MODE=%s' % ('off' if o.failover == 'off' else 'on'), 'FAILOVER=%s' % status]
        lines += ['MASTER_NVR%d=%s' % (i + 1, a) for i, a in enumerate(masters)]
        self.reply('<html><body>\r\n' + '<br>\r\n'.join(lines) + '<br>\r\n</body></html>\r\n', ctype='text/html')

    def cgi_license(self):
        """Licences held: none. The NXC05 concurrent-access licence is never granted by this stand-in."""
        if self.q.get('KIND') == 'CHECK':
            return self.reply('NXC05_LICENSE=0\r\n')
        self.note = 'no NXC05 licence'
        self.reply('Forbidden', 403)

    def cgi_health(self):
        if self.rec.o.disks == 0:
            self.note = 'no formatted disk'
            return self.reply('Not Found', 404)
        self.reply('HEALTH_CHECK=OK\r\n')

    # ---- play ----

    def cgi_play(self):
        s, r, q = self.session_or_403(), self.rec, self.q
        if not s:
            return
        cmd, when = q.get('CMD', ''), parse_frame_date(q.get('TIME'))
        if cmd in ('MASK', 'VMDMASK'):
            s.mask = q.get('MASK', '')
            if when:
                s.set_play(s.mode, s.step, when)
        elif cmd in ('PLAY', 'BPLAY'):
            s.set_play(1 if cmd == 'PLAY' else 2, 0, when)
        elif cmd in ('FF', 'REW'):
            mode = 3 if cmd == 'FF' else 4
            step = int(q['STEP']) if q.get('STEP', '').isdigit() else (s.step + 1 if s.mode == mode else 1)
            s.set_play(mode, max(1, min(step, 7)), when)
        elif cmd == 'PAUSE':
            s.set_play(5, 0, when)
        elif cmd in ('NEXTFRAME', 'PREVFRAME'):
            pos = (when or s.position()) + dt.timedelta(seconds=1 if cmd == 'NEXTFRAME' else -1)
            s.set_play(5, 0, pos)
        elif cmd in ('NEXTSKIP', 'PREVSKIP'):
            chs = {i + 1 for i, c in enumerate(s.mask) if c == '1'} or r.cams
            cur, starts = when or s.position(), sorted({r.to_gmt(x.start) for x in r.recs if x.ch in chs})
            nxt = [t for t in starts if t > cur] if cmd == 'NEXTSKIP' else [t for t in starts if t < cur][-1:]
            s.set_play(s.mode or 1, s.step, nxt[0] if nxt else cur)
        elif cmd == 'GOTOLAST':
            last = r.to_gmt(r.recs[-1].end) if r.recs else s.position()
            s.set_play(1, 0, last - dt.timedelta(seconds=5))
        elif cmd == 'STOP':
            s.set_play(0, 0)
        elif cmd == 'GOTODATE':
            s.set_play(1, 0, when)
        elif cmd == 'VMDGOTODATE':
            s.set_play(5, 0, when)
        self.note = '%s -> mode %d step %d at %s' % (cmd, s.mode, s.step, s.position().strftime('%y%m%d%H%M%S'))
        self.reply('PLAY_MODE=%d\r\nSTEP=%d\r\nSTANDBY=0\r\n' % (s.mode, s.step))

    def cgi_sdclear(self):
        s = self.session_or_403()
        if s:
            s.mask = ''
            self.rec.sd_data = 0
            self.reply('OK\r\n')

    def cgi_sdbackup(self):
        s, r = self.session_or_403(), self.rec
        if not s:
            return
        if self.q.get('CMD') == 'BEGIN':
            r.copy_until = time.time() + 5
        self.note = 'copying' if time.time() < r.copy_until else ''
        self.reply('SD_DATA=%d\r\n' % r.sd_data)

    # ---- search (NX400_card.cgi) ----

    def cgi_card(self):
        s, r, q = self.session_or_403(), self.rec, self.q
        if not s:
            return
        cmd, sr = q.get('CMD'), s.search
        if cmd in ('SEARCH', 'VMDSEARCH'):
            if q.get('START', '') > q.get('END', ''):  # yyMMddHHmmss: string order is time order
                self.note = 'end before start'
                return self.reply('Bad Request', 400)
            items = self.vmd_items() if cmd == 'VMDSEARCH' else self.search_items()
            s.search = sr = {'items': sorted(items, key=lambda x: x[0].start, reverse=True),
                             'ready': time.time() + 0.3, 'page': 0}
            self.note = '%d found' % len(items)
            return self.reply('STATUS=1\r\nMAX_ITEM_NO=0\r\n')
        if cmd == 'CLEAR' or sr is None:
            s.search = None
            return self.reply('STATUS=0\r\nMAX_ITEM_NO=0\r\n')
        n = len(sr['items'])
        if cmd == 'POLLING':
            busy = time.time() < sr['ready']
            return self.reply('STATUS=%d\r\nMAX_ITEM_NO=%d\r\n' % (busy, 0 if busy else n))
        if cmd == 'LIST':
            last = max(0, (n - 1) // 16)
            sr['page'] = 0 if q.get('PAGE') == 'CURRENT' else min(sr['page'] + 1, last)
            self.note = 'page %d/%d' % (sr['page'], last)
            return self.reply('STATUS=0\r\nMAX_ITEM_NO=%d\r\n' % n)
        page = sr['items'][sr['page'] * 16:sr['page'] * 16 + 16]
        tz = '%s%02d%02d' % ('-' if r.tz < 0 else '+', abs(r.tz) // 60, abs(r.tz) % 60)
        lines = ['STATUS=0', 'MAX_ITEM_NO=%d' % n]
        for i, (x, trig) in enumerate(page):
            lines.append('ITEM_DATA%02d=%s,00,0,%d,%s,0,%s,0,%03d_%s_%s.n3r,%s,%s' % (
                i + 1, x.start.strftime('%y%m%d%H%M%S'), x.ch, trig, x.no, x.ch, x.start.strftime('%y%m%d%H%M%S'),
                x.end.strftime('%y%m%d%H%M%S'), tz, r.to_gmt(x.start).strftime('%y%m%d%H%M%S')))
        self.note = 'page %d: %d items' % (sr['page'], len(page))
        self.reply('\r\n'.join(lines) + '\r\n')

    def _range(self):
        q = self.q
        frm = dt.datetime.strptime(q.get('START', '000101000000'), '%y%m%d%H%M%S')
        to = dt.datetime.strptime(q.get('END', '991231235959'), '%y%m%d%H%M%S')
        chs = {i + 1 for i, c in enumerate(q.get('CH', '')) if c == '1'}
        return [x for x in self.rec.recs if x.ch in chs and x.end > frm and x.start <= to]

    def search_items(self):
        wanted = {t for t in TRIGGERS if self.q.get(t) == 'POSIT'}
        return [(x, x.trigger) for x in self._range() if x.trigger in wanted]

    def vmd_items(self):
        q, out = self.q, []
        areas = [tuple(q.get('%s%d' % (k, a), '') for k in ('STX', 'STY', 'EDX', 'EDY'))
                 for a in range(1, 5) if q.get('EN%d' % a) == '1']
        for x in self._range():
            if any(int(hashlib.md5((x.no + ','.join(a)).encode()).hexdigest(), 16) % 4 == 0 for a in areas):
                out.append((x, 'VMD'))
        return out

    # ---- download ----

    def cgi_ftp(self):
        if self.session_or_403():
            self.rec.ftp_until = time.time() + 600
            self.note = 'FTP on for 600 s'
            self.reply('FTP=ON\r\n')

    def cgi_httpdl(self):
        r, q = self.rec, self.q
        with r.lock:
            s = r.session(q.get('UID'))
        if s is None:
            self.note = 'unknown UID'
            return self.reply('AS60_ERR="04";\r\n', 403)
        kind = q.get('KIND', '')
        if kind == 'FILE':
            data = ftp_file(r, q.get('FILE', '').rsplit('/', 1)[-1].rsplit('\\', 1)[-1])
            if data is None:
                return self.reply('Not Found', 404)
            self.note = q.get('FILE', '')
            return self.reply(data, ctype='application/octet-stream')
        try:
            ch = int(q.get('CAM', '0'))
            frm = dt.datetime.strptime(q['STARTTIME'], '%y%m%d%H%M%S') + dt.timedelta(minutes=r.tz)
            to = dt.datetime.strptime(q['ENDTIME'], '%y%m%d%H%M%S') + dt.timedelta(minutes=r.tz)
        except (KeyError, ValueError):
            return self.reply('Bad Request', 400)
        if kind == 'LIST':
            return self.reply(media.n3_index(r.recs, ch, frm, to, r.tz), ctype='text/plain; charset=Shift_JIS')
        if kind not in ('MP4', 'MP4VO', 'N3', 'N3VO'):
            return self.reply('Bad Request', 400)
        segs = [x for x in r.recs if x.ch == ch and x.end > frm and x.start < to]
        self.stream_parts(segs, ch, frm, to, kind)

    def stream_parts(self, segs, ch, frm, to, kind):
        """multipart download: a part per recording; each part names its temp file and the previous file."""
        r, ext = self.rec, '.mp4' if kind.startswith('MP4') else '.n3r'
        self.wfile.write(b'HTTP/1.1 200 OK\r\nContent-Type: multipart/mixed; boundary=myboundary\r\n'
                         b'Connection: close\r\n\r\n')
        prev, total = '', 0

        def part(temp, status=0):
            hdr = ('--myboundary\r\nContent-Type: application/octet-stream\r\nX-Temp-FileName: filename = "%s"\r\n'
                   'X-Prev-Filename: filename = "%s"\r\nX-RecData-Satus: %d\r\n\r\n' % (temp, prev, status))
            self.wfile.write(hdr.encode('ascii'))
            self.wfile.flush()
            time.sleep(0.1)
        try:
            if not segs:
                part('', 1)     # nothing recorded in the range: the download stops (X-RecData-Satus: 1)
            for x in segs:
                s, e = max(x.start, frm), min(x.end, to)
                name = '%03d_%s_%s_00_00_00' % (ch, s.strftime('%y%m%d%H%M%S'), e.strftime('%y%m%d%H%M%S'))
                part(name + '.tmp')
                if ext == '.mp4':
                    data = media.mp4_data(r.recs, ch, s, e, audio=kind == 'MP4')
                else:
                    data = media.n3_data(r.recs, ch, s, e)
                for i in range(0, len(data), 65536):
                    self.wfile.write(data[i:i + 65536])
                self.wfile.flush()
                time.sleep(0.1)
                total += len(data)
                prev = name + ext
            if segs:
                part('')
        except (BrokenPipeError, ConnectionResetError):
            self.note = 'client closed'
        self.note = self.note or '%d parts' % len(segs)
        self.close_connection = True
        self.log(200, total)

    def cgi_image(self):
        r, q = self.rec, self.q
        masked = q.get('AIPG') == 'ON'
        ch = int(q.get('ch', '1') or 1)
        if ch not in r.cams:
            self.note = 'no camera on ch %d' % ch
            return self.reply('Not Found', 404)
        w = int(q.get('W', '640')) if q.get('W', '').isdigit() else 640
        self.note = 'ch %d%s' % (ch, ' privacy guard' if masked else '')
        self.reply(media.still_image(ch, r.local_now(), w, masked), ctype='image/jpeg')

    # ---- HDD SMART ----

    def cgi_hddsmart(self):
        r, q = self.rec, self.q
        if 'KEY' in q:
            key = q['KEY']
            if r.hdd_keys.pop(key, None) is None or q.get('ID') != crypt(key, r.o.user) \
                    or q.get('PASS') != crypt(key, r.o.password):
                self.note = 'wrong user/password'
                return self.reply('<html><body>AS60_ERR="02";</body></html>', ctype='text/html')
            csid = str(random.SystemRandom().randint(1, 99999999))
            r.csids.add(csid)
            self.note = 'CSID ' + csid
            return self.reply('<html><body><form><input type="hidden" name="CSID" value="%s"></form></body></html>'
                              % csid, ctype='text/html')
        if 'CSID' not in q:
            key = r.new_key(r.hdd_keys)
            return self.reply('var strKey = "%s";\r\n' % key)
        if q['CSID'] not in r.csids:
            self.note = 'unknown CSID'
            return self.reply('<html><body>CSID error</body></html>', 403, 'text/html')
        disks = ['%s-%d' % (u, n) for u in ('MAIN', 'EXT1', 'EXT2', 'EXT3', 'EXT4', 'EXT5') for n in range(1, 10)]
        installed = disks[:r.o.disks]
        if q.get('KIND') == 'CSV':
            hours = int((time.time() - START) // 3600)
            rows = ['Disk,Model,Serial,Capacity(GB),Temperature,Power On Hours,Reallocated Sectors,Pending Sectors,Status',
                    'ID,,,,194,9,5,197,']
            for i, d in enumerate(disks):
                if d in installed:
                    rows.append('%s,WD40PURZ,WD-NX400%05d,4000,%d,%d,0,0,OK' % (
                        d, i + 1, 34 + (int(time.time()) // 60 + i) % 5, 12000 + i * 100 + hours))
                else:
                    rows.append('%s,,,,,,,,' % d)
            return self.reply('\r\n'.join(rows) + '\r\n', ctype='text/csv; charset=Shift_JIS')
        lines, per = [], max(1, -(-len(r.recs) // max(1, len(installed))))
        for i, d in enumerate(disks):
            unit, slot = d.split('-')
            chunk = r.recs[i * per:(i + 1) * per] if d in installed else []
            lines += ['HDD_CAPACITY_%s_DISK%s=%s' % (unit, slot, '4000' if d in installed else '-'),
                      'HDD_STARTTIME_%s_DISK%s=%s' % (unit, slot, chunk[0].start.strftime('%y%m%d%H%M') if chunk else ''),
                      'HDD_ENDTIME_%s_DISK%s=%s' % (unit, slot, chunk[-1].end.strftime('%y%m%d%H%M') if chunk else '')]
        self.reply('\r\n'.join(lines) + '\r\n')

    # ---- camera control ----

    def cgi_ptz(self):
        if not self.session_or_403():
            return
        ch = self.q.get('CH', '?')
        if not ch.isdigit() or int(ch) not in self.rec.cams:
            self.note = 'no camera on ch %s' % ch
            return self.reply('Not Found', 404)
        self.camera_command('ch%s' % ch)

    # ---- the recorder's port as a direct camera (CameraH265 driver log-on; control is camctrl.cgi) ----

    def cgi_cam_logon(self):
        """Hands out a UID and the delivery the camera is set to (--delivery); ports follow the UID."""
        r, q = self.rec, self.q
        uid = r.logon()
        if uid is None:
            self.note = 'too many users'
            return self.reply('ERR=MaxUserExceed\r\n')
        n = len(r.sessions)
        c = r.cam('camera:%d' % self.server.server_address[1])
        c['live'] = 'uid=%s stream=%s %s' % (uid, q.get('STREAM'), q.get('FORMAT'))
        lines = ['UID=%s' % uid, 'DELIVERY=%s' % ('Multicast' if q.get('AUTOSTART') == 'ON' else r.o.delivery),
                 'MULTICAST_ADDR=239.192.0.%d' % n, 'UDP_PORT=%d' % (32000 + 2 * n), 'AUDIO_UDP_PORT=%d' % (33000 + 2 * n),
                 'OUT_PORT=%d' % (34000 + 2 * n), 'AUDIO_CODEC=G711', 'AUDIO_BITRATE=64', 'IN_INTERVAL=20', 'OUT_INTERVAL=20',
                 'AUDIO_MODE=%s' % c.get('audio', 'NOT_USED'), 'IMAGE_CAPTURE=Mode2', 'RESOLUTION=UIS_FHD', 'MAX_FPS=30',
                 'AIPG=0', 'AIPG_CH=0', 'ALL_FRAMERATE=30', 'JPEG_FRAMERATE=5', 'JPEG_RESOLUTION=JPEG', 'AUDIO_FUNCTION=1',
                 'INTERNET_MODE=%d' % (1 if c.get('internet') else 0)]
        self.note = 'camera log-on -> uid=%s delivery=%s' % (uid, lines[1][9:])
        self.reply('\r\n'.join(lines) + '\r\n')

    def cgi_cam_session(self):
        """cam_logoff / cam_streammode / cam_internetmode / cam_audiostatus of a logged-on UID."""
        s = self.session_or_403()
        if not s:
            return
        c, path = self.rec.cam('camera:%d' % self.server.server_address[1]), urlsplit(self.path).path
        if path.endswith('cam_logoff.cgi'):
            del self.rec.sessions[s.uid]
            c['live'] = '-'
        elif path.endswith('cam_streammode.cgi'):
            c['live'] = c.get('live', '') + ' screen=%s res=%s' % (self.q.get('SCREEN'), self.q.get('RES'))
        elif path.endswith('cam_internetmode.cgi'):
            c['internet'] = self.q.get('MODE')
        else:
            return self.reply('AUDIO_MODE=%s\r\nOUT_STATUS=OUT\r\nOUT_UID=\r\n' % c.get('audio', 'NOT_USED'))
        self.note = 'camera live=%s' % c['live']
        self.reply('OK\r\n')

    def cgi_sd_download(self):
        """--sd-card: the card's recording of SLOT 1 with the start DATE (yyMMddHHmmss) and extension TYPE; 404 if none."""
        if not self.session_or_403():
            return
        q = self.q
        name = next((n for n in sd_card(self.rec) if q.get('SLOT') == '1' and n[4:16] == q.get('DATE')
                     and n.endswith('.' + q.get('TYPE', ''))), None)
        if name is None:
            return self.reply('Not Found', 404)
        self.note = name
        self.reply(ftp_file(self.rec, name), ctype='application/octet-stream')

    def cgi_camctrl(self):
        port = self.server.server_address[1]
        # on 60000+ch (--camera-ports) the command reaches the camera of that channel
        self.camera_command('ch%d' % (port - 60000) if port - 60000 in self.rec.cams else 'camera:%d' % port)

    def camera_command(self, key):
        c, q = self.rec.cam(key), self.q
        cmd = q.get('CMD', '')
        num = lambda k: float(q.get(k, 0) or 0)
        moves = {'UP': (0, 5), 'DOWN': (0, -5), 'LEFT': (-5, 0), 'RIGHT': (5, 0), 'LU': (-5, 5), 'LD': (-5, -5),
                 'RU': (5, 5), 'RD': (5, -5)}
        if cmd in moves or cmd in ('PAD', 'START', 'DIRECT', 'DRAGZOOM', 'PRESET'):
            c['auto'] = 'off'           # a manual move ends the auto mode
        if cmd in ('START', 'DRAGZOOM', 'PRESET', 'ZOOMRESET'):
            c['move'] = '-'             # a move to a position: no lasting motion
        if cmd in moves:
            c['pan'] += moves[cmd][0]
            c['tilt'] += moves[cmd][1]
            c['move'] = cmd
        elif cmd == 'PAD':
            c['pan'] += num('PAN') / 10
            c['tilt'] += num('TILT') / 10
            c['move'] = 'PAD' if num('PAN') or num('TILT') else '-'
        elif cmd == 'START':
            c['pan'] += (num('X') - 320) / 32
            c['tilt'] += (240 - num('Y')) / 32
        elif cmd == 'DIRECT':
            c['pan'] += num('PAN') / 10
            c['tilt'] += num('TILT') / 10
            c['zoom'] = max(1.0, min(30.0, c['zoom'] + num('ZOOM') / 10))
            c['move'] = 'DIRECT' if num('PAN') or num('TILT') or num('ZOOM') else '-'
        elif cmd == 'DRAGZOOM':
            w = max(1.0, abs(num('EX') - num('SX')))
            c['pan'] += ((num('SX') + num('EX')) / 2 - 320) / 32
            c['tilt'] += (240 - (num('SY') + num('EY')) / 2) / 32
            c['zoom'] = max(1.0, min(30.0, c['zoom'] * (num('W') or 640) / w))
        elif cmd in ('WIDE', 'TELE'):
            c['zoom'] = max(1.0, min(30.0, c['zoom'] + (0.5 if cmd == 'TELE' else -0.5)))
            c['move'] = cmd
        elif cmd == 'ZOOMRESET':
            c['zoom'] = 1.0
        elif cmd in ('FAR', 'NEAR'):
            f = c['focus'] if isinstance(c['focus'], int) else 50
            c['focus'] = max(0, min(100, f + (5 if cmd == 'FAR' else -5)))
            c['move'] = cmd
        elif cmd == 'FOCUSAUTO':
            c['focus'] = 'auto'
        elif cmd in ('PTSTOP', 'ZOOMSTOP', 'FOCUSSTOP'):
            c['move'] = '-'
        elif cmd in ('AUTOPAN', 'AUTOTRACK', 'PRESETSEQ', 'AUTOSORT', 'PATROL', 'AUTOSTOP'):
            c['auto'] = 'off' if cmd == 'AUTOSTOP' else cmd.lower()
        elif cmd == 'AUTO':
            c['auto'] = q.get('MODE', 'off')
        elif cmd == 'LOCKON':
            c['auto'] = 'lockon %s,%s' % (q.get('X'), q.get('Y'))
        elif cmd in ('AUXON', 'AUXOFF'):
            c['aux'][q.get('AUX', 'AUX1')] = 'on' if cmd == 'AUXON' else 'off'
        elif cmd == 'AUX':
            c['aux'][q.get('AUX', 'AUX1')] = 'on' if q.get('ACT') == 'no' else 'off'
        elif cmd == 'PRESETENTRY':
            c['presets'][q.get('NO', '1')] = (c['pan'], c['tilt'], c['zoom'])
        elif cmd == 'PRESET':
            if q.get('NO', '1') not in c['presets']:
                self.note = 'preset %s not entered' % q.get('NO')
                return self.reply('NG\r\n')
            c['pan'], c['tilt'], c['zoom'] = c['presets'][q.get('NO', '1')]
        elif cmd in ('WIPER', 'WIPEROFF'):
            c['wiper'] = q.get('MODE', 'OFF')
        elif cmd == 'ABF':
            c['abf'] = q.get('ABF', '')
        elif cmd in ('COMP', 'COMPVAL'):
            c['comp'] = q.get('ACT', q.get('VAL', ''))
        else:
            return self.reply('Bad Request', 400)
        c['pan'] %= 360
        c['tilt'] = max(-90, min(0, c['tilt']))
        if c['move'] == cmd:
            c['at'] = time.time()   # the driver repeats a move every second until the user ends it
        state = cam_text(c)
        self.note = '%s %s -> %s' % (key, cmd, state)
        self.reply('OK\r\n' + state.replace(' ', '\r\n') + '\r\n')

    # ---- streams pulled by the video control ----

    def stream_camera(self):
        """camera.cgi: multipart JPEG of the UID's play position (or live time) on CAM; each part names its frame
        time (local yyMMddHHmmss) and time zone (minutes), which the video control shows as FrameDate."""
        r, q = self.rec, self.q
        with r.lock:
            s = r.session(q.get('UID'))
        if s is None:
            self.note = 'unknown UID'
            return self.reply('AS60_ERR="04";\r\n', 403)
        ch = int(q.get('CAM', '1') or 1)
        self.wfile.write(b'HTTP/1.1 200 OK\r\nContent-Type: multipart/x-mixed-replace; boundary=myboundary\r\n'
                         b'Connection: close\r\n\r\n')
        frames = size = 0
        try:
            while r.o.stream_seconds == 0 or frames < r.o.stream_seconds * 2:
                when = (s.position() + dt.timedelta(minutes=r.tz)) if s.mode else r.local_now()
                jpg = media.still_image(ch, when)
                self.wfile.write(b'--myboundary\r\nContent-Type: image/jpeg\r\nContent-Length: %d\r\n'
                                 b'X-Frame-Date: %s\r\nX-Frame-TimeZone: %d\r\n\r\n'
                                 % (len(jpg), when.strftime('%y%m%d%H%M%S').encode(), r.tz) + jpg + b'\r\n')
                self.wfile.flush()
                frames, size = frames + 1, size + len(jpg)
                time.sleep(0.5)
        except (BrokenPipeError, ConnectionResetError):
            pass
        self.note = '%d frames' % frames
        self.close_connection = True
        self.log(200, size)

    def stream_audio(self):
        """playaudio.cgi: G.711 u-law, a 400 Hz tone while playing, silence otherwise."""
        r = self.rec
        with r.lock:
            s = r.session(self.q.get('UID'))
        if s is None:
            return self.reply('AS60_ERR="04";\r\n', 403)
        self.wfile.write(b'HTTP/1.1 200 OK\r\nContent-Type: audio/basic\r\nConnection: close\r\n\r\n')
        tone = bytes([0x40 if (i // 10) % 2 else 0xC0 for i in range(2000)])
        sent = 0
        try:
            while r.o.stream_seconds == 0 or sent < r.o.stream_seconds * 8000:
                self.wfile.write(tone if s.mode in (1, 2) else b'\xff' * 2000)
                sent += 2000
                time.sleep(0.25)
        except (BrokenPipeError, ConnectionResetError):
            pass
        self.close_connection = True
        self.log(200, sent)


H = Handler
ROUTES = {
    '/cgi-bin/nx400_start.cgi': H.cgi_start, '/cgi-bin/nx400_login.cgi': H.cgi_login,
    '/cgi-bin/nx400_screen.cgi': H.cgi_screen, '/cgi-bin/nx400_logout.cgi': H.cgi_logout,
    '/cgi-bin/nx400_status.cgi': H.cgi_status, '/cgi-bin/as_getinfo.cgi': H.cgi_as_getinfo,
    '/cgi-bin/nx400_terminal.cgi': H.cgi_terminal, '/cgi-bin/nx400_hdrinfo.cgi': H.cgi_hdrinfo,
    '/cgi-bin/nx400_micinfo.cgi': H.cgi_micinfo, '/cgi-bin/nx400_failover.cgi': H.cgi_failover,
    '/cgi-bin/nx400_health.cgi': H.cgi_health, '/cgi-bin/asr500_health.cgi': H.cgi_health,
    '/cgi-bin/nx400_license.cgi': H.cgi_license,
    '/cgi-bin/nx400_play.cgi': H.cgi_play, '/cgi-bin/nx400_sdclear.cgi': H.cgi_sdclear,
    '/cgi-bin/nx400_sdbackup.cgi': H.cgi_sdbackup, '/cgi-bin/nx400_card.cgi': H.cgi_card,
    '/cgi-bin/nx400_ftp.cgi': H.cgi_ftp, '/cgi-bin/httpdl.cgi': H.cgi_httpdl,
    '/cgi-bin/nx400_image.cgi': H.cgi_image, '/cgi-bin/nx400_hddsmart.cgi': H.cgi_hddsmart,
    '/cgi-bin/nx400_ptz.cgi': H.cgi_ptz, '/cgi-bin/camctrl.cgi': H.cgi_camctrl,
    '/cgi-bin/cam_logon.cgi': H.cgi_cam_logon, '/cgi-bin/cam_logoff.cgi': H.cgi_cam_session,
    '/cgi-bin/cam_streammode.cgi': H.cgi_cam_session, '/cgi-bin/cam_internetmode.cgi': H.cgi_cam_session,
    '/cgi-bin/cam_audiostatus.cgi': H.cgi_cam_session, '/cgi-bin/sd_download.cgi': H.cgi_sd_download,
    '/cgi-bin/camera.cgi': H.stream_camera, '/cgi-bin/playaudio.cgi': H.stream_audio,
}
STREAMS = {H.stream_camera, H.stream_audio, H.cgi_httpdl}
START = time.time()

NAME_RE = re.compile(r'^(\d{3})_(\d{12})_(\d{3,})((?:_\d\d)+)\.(n3r|n3a|n3n)$')


def rec_name(x):
    return '%03d_%s_%02d%02d_00_00_00.n3r' % (x.ch, x.start.strftime('%y%m%d%H%M%S'),
                                            (x.end - x.start).seconds // 60, (x.end - x.start).seconds % 60)


def sd_card(r):
    """Files on the SD card of a camera (--sd-card): its recordings, named as the recorder names them."""
    return {rec_name(x) for x in r.recs} if r.o.sd_card else set()


def ftp_file(r, name):
    """Bytes of MASTER_DATA/ccc_yyMMddHHmmss_mmss_00_00_00[_00].n3r|n3a|n3n (local start, length mmss)."""
    m = NAME_RE.match(name)
    if not m:
        return None
    ch, start = int(m.group(1)), dt.datetime.strptime(m.group(2), '%y%m%d%H%M%S')
    end = start + dt.timedelta(minutes=int(m.group(3)[:-2]), seconds=int(m.group(3)[-2:]))
    recs = [] if m.group(4).startswith('_80') else r.recs     # _80_: SD card data, none held
    if m.group(5) == 'n3n':
        return media.n3_index(recs, ch, start, end, r.tz)
    return media.n3_data(recs, ch, start, end, audio=m.group(5) == 'n3a')


def start_ftp(r, port):
    from pyftpdlib.authorizers import AuthenticationFailed, DummyAuthorizer
    from pyftpdlib.filesystems import AbstractedFS, FilesystemError
    from pyftpdlib.handlers import FTPHandler
    from pyftpdlib.servers import FTPServer

    log = logging.StreamHandler()           # one line per request is printed by RecorderFS.open
    log.setLevel(logging.WARNING)
    logging.getLogger('pyftpdlib').addHandler(log)
    root = tempfile.mkdtemp(prefix='nx400ftp')
    for d in ('MASTER_DATA', 'user/HDR/MASTER_DATA'):
        os.makedirs(os.path.join(root, d))

    class Auth(DummyAuthorizer):
        def validate_authentication(self, username, password, handler):
            if time.time() > r.ftp_until and not r.o.sd_card:
                raise AuthenticationFailed('FTP is off (send FTP_On_Cgi first)')
            DummyAuthorizer.validate_authentication(self, username, password, handler)

    class RecorderFS(AbstractedFS):
        def open(self, filename, mode):
            with r.lock:
                data = ftp_file(r, os.path.basename(filename))
            if data is None or 'r' not in mode or (r.o.sd_card and os.path.basename(filename) not in sd_card(r)):
                raise FilesystemError('No such file')
            f = io.BytesIO(data)
            f.name = filename
            print('%s FTP RETR %s -> %dB' % (time.strftime('%H:%M:%S'), os.path.basename(filename), len(data)),
                  flush=True)
            return f

        def isfile(self, path):
            return bool(NAME_RE.match(os.path.basename(path))) or AbstractedFS.isfile(self, path)

        def getsize(self, path):
            with r.lock:
                data = ftp_file(r, os.path.basename(path))
            return AbstractedFS.getsize(self, path) if data is None else len(data)

        def listdir(self, path):
            if os.path.basename(path.rstrip('/')) != 'MASTER_DATA':
                return AbstractedFS.listdir(self, path)
            return [rec_name(x) for x in r.recs]

    auth = Auth()
    auth.add_user(r.o.user, r.o.password, root, perm='elr')
    handler = type('NxFtp', (FTPHandler,), {'authorizer': auth, 'abstracted_fs': RecorderFS,
                                            'banner': 'NX400 FTP stand-in ready.'})
    server = FTPServer(('127.0.0.1', port), handler)
    threading.Thread(target=server.serve_forever, kwargs={'handle_exit': False}, daemon=True).start()


# ---- WV-ASR500: log-on and recording search answered to the ASM970 client stand-in (stubs/ASM970/SearchClient.cs) ----

def asr500_logon(h):
    """asr500_logon.cgi (Basic/Digest with --user/--password): a UID, as nx400_login.cgi gives one."""
    uid = h.rec.logon()
    if uid is None:
        h.note = 'max users'
        return h.reply('AS60_ERR="01";\r\n', 503)
    h.note = 'UID %s (%d logged on)' % (uid, len(h.rec.sessions))
    h.reply('UID=%s&\r\n' % uid)


def asr500_search(h):
    """asr500_search.cgi?UID=&CH=0,1&FROM=&TO=[&FILTER_END=1] (UTC "yyyy/MM/dd UHH:mm:ss", channels 0-based): the
    recordings overlapping [FROM, TO) (FILTER_END=1: ending inside it), one "ch,start,end,event,audio(1/0),+hh:mm,summer(1/0)"
    line each (UTC), each ended by CRLF; 400 for a bad date."""
    r, q = h.rec, h.q
    if h.session_or_403() is None:
        return
    try:
        frm, to = [dt.datetime.strptime(q.get(k, '').replace(' U', ' '), '%Y/%m/%d %H:%M:%S') for k in ('FROM', 'TO')]
    except ValueError:
        return h.reply('bad date\r\n', 400)
    chs, fmt = {int(c) + 1 for c in q.get('CH', '').split(',') if c}, '%Y/%m/%d %H:%M:%S'
    zone = '%s%02d:%02d' % ('-' if r.tz < 0 else '+', abs(r.tz) // 60, abs(r.tz) % 60)
    out = []
    for x in r.recs:
        s, e = r.to_gmt(x.start), r.to_gmt(x.end)
        if x.ch in chs and (frm < e <= to if q.get('FILTER_END') == '1' else s < to and e > frm):
            out.append('%d,%s,%s,%s,%d,%s,0\r\n' % (x.ch - 1, s.strftime(fmt), e.strftime(fmt), media._EVENT[x.trigger],
                                                    x.audio, zone))
    h.note = '%d recordings' % len(out)
    h.reply(''.join(out))


ROUTES.update({'/cgi-bin/asr500_logon.cgi': asr500_logon, '/cgi-bin/asr500_search.cgi': asr500_search,
               '/cgi-bin/asr500_logout.cgi': H.cgi_logout})
AUTH_PATHS.add('/cgi-bin/asr500_logon.cgi')


def main(argv=None):
    ap = argparse.ArgumentParser(description=__doc__.split('\n')[0])
    ap.add_argument('--port', type=int, default=8080, help='HTTP port (default 8080)')
    ap.add_argument('--ftp-port', type=int, default=2121, help='FTP port (default 2121, 0 = no FTP)')
    ap.add_argument('--model', default='NX400', choices=['NX400', 'NX300', 'NX200', 'NX100'],
                    help='NX400 has 128 channels, the others 32')
    ap.add_argument('--user', default='admin')
    ap.add_argument('--password', default='admin12345')
    ap.add_argument('--no-login', action='store_true', help='Start CGI hands out a UID without the key exchange')
    ap.add_argument('--max-users', type=int, default=16, help='UIDs at once (AS60_ERR="01" above it)')
    ap.add_argument('--uid-timeout', type=float, default=300, help='seconds a UID lives without requests')
    ap.add_argument('--cameras', type=int, default=4, help='cameras on channels 1..N, all recording')
    ap.add_argument('--ptz', default='1', help='comma list of PTZ camera channels')
    ap.add_argument('--mics', default='', help='network mics as ch:linkedCh,... (on camera channels)')
    ap.add_argument('--cam-model', default='WV-S1132', help='CAM_MODEL reported for each camera')
    ap.add_argument('--terminals', type=int, default=4, help='alarm terminals with a recording camera')
    ap.add_argument('--rec-from', help='recordings start, local "YYYY-mm-dd HH:MM" (default: 24 h before --rec-to)')
    ap.add_argument('--rec-to', help='recordings end, local "YYYY-mm-dd HH:MM" (default: now)')
    ap.add_argument('--rec-minutes', type=int, default=10, help='length of each recording')
    ap.add_argument('--seed', type=int, default=400, help='seed for the recording triggers')
    ap.add_argument('--tz', default='+0900', help='recorder time zone as +hhmm')
    ap.add_argument('--tz-area', default='Asia/Tokyo', help='TIME_ZONE_AREA reported by as_getinfo.cgi')
    ap.add_argument('--firmware', default='2.10', help='firmware version reported by as_getinfo.cgi')
    ap.add_argument('--mac', default='00-80-45-40-00-01')
    ap.add_argument('--http-download', action='store_true',
                    help='report FUNCTION_20201031-SEC so the driver downloads over HTTP instead of FTP')
    ap.add_argument('--failover', default='off', choices=['off', 'active', 'standby', 'wait', 'forbidden'],
                    help='failover state (wait = the check CGI answers 404, forbidden = 403)')
    ap.add_argument('--masters', default='127.0.0.1', help='MASTER_NVR1..5 addresses, comma list')
    ap.add_argument('--disks', type=int, default=2, help='HDDs installed (0 = unformatted: health check 404)')
    ap.add_argument('--stream-seconds', type=int, default=0, help='camera.cgi/playaudio.cgi length, 0 = until closed')
    ap.add_argument('--camera-ports', action='store_true',
                    help='also answer on 60000+ch for each camera (NX100 drag zoom posts there)')
    ap.add_argument('--delivery', default='AutoUnicast', choices=['Multicast', 'AutoUnicast', 'ManualUnicast', 'DualJpeg'],
                    help='delivery reported to a CameraH265 log-on (cam_logon.cgi) on this port')
    ap.add_argument('--sd-card', action='store_true',
                    help='a camera whose SD card holds its recordings: FTP (no FTP_On_Cgi) and sd_download.cgi serve them')
    ap.add_argument('--table', default=TABLE, help='CgiTable.txt shared with the driver')
    o = ap.parse_args(argv)
    if o.ftp_port:
        try:
            import pyftpdlib.handlers  # noqa: F401
        except Exception:
            if os.path.exists('/usr/bin/python3') and sys.executable != '/usr/bin/python3':
                os.execv('/usr/bin/python3', ['/usr/bin/python3'] + sys.argv)    # Debian's python3-pyftpdlib
            raise

    Handler.rec, Handler.table = Recorder(o), load_table(o.table)
    missing = sorted({p for _, p, _ in Handler.table if p not in ROUTES})
    if missing:
        print('warning: no responder for ' + ', '.join(missing), flush=True)
    if o.ftp_port:
        start_ftp(Handler.rec, o.ftp_port)
    r = Handler.rec
    for port in [60000 + ch for ch in sorted(r.cams)] if o.camera_ports else []:
        cam = ThreadingHTTPServer(('127.0.0.1', port), Handler)
        cam.daemon_threads = True
        threading.Thread(target=cam.serve_forever, daemon=True).start()
    threading.Thread(target=stop_unrepeated_moves, args=(r,), daemon=True).start()
    httpd = ThreadingHTTPServer(('127.0.0.1', o.port), Handler)
    httpd.daemon_threads = True
    print('NX400 stand-in (%s, %d ch, %d cameras, %d recordings %s..%s) on http://127.0.0.1:%d%s; %d CGI ids' % (
        o.model, r.max_ch, len(r.cams), len(r.recs), r.recs[0].start if r.recs else '-',
        r.recs[-1].end if r.recs else '-', o.port, ', ftp 127.0.0.1:%d' % o.ftp_port if o.ftp_port else '',
        len(Handler.table)), flush=True)
    if o.sd_card:
        card = sorted(sd_card(r))
        print('SD card (slot 1): %d files%s' % (len(card), ', %s .. %s' % (card[0], card[-1]) if card else ''), flush=True)
    try:
        httpd.serve_forever()
    except KeyboardInterrupt:
        pass


if __name__ == '__main__':
    main()
