# Stands in for the site's web service (http://api.partsmarket.example): the micro-blog API that BlogOperator calls, in memory.
# Usage: python3 server.py [port]   (default 18080, on 127.0.0.1; reach it with http_proxy=http://127.0.0.1:PORT)
import csv, io, json, os, re, secrets, struct, sys, threading, time, zlib
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit

HOST = 'http://api.partsmarket.example'
lock = threading.Lock()
users, entries, index, comments, pics, seq = {}, [], {}, [], {}, [0]
POST, STOCK, BUY = 1, 5, 6  # share_type of a post (forwards too), a stock offer, a buy request


class Err(Exception):
    pass


def nid():
    seq[0] += 1
    return seq[0]


def now():
    return time.strftime('%Y-%m-%d %H:%M')


def png(rgb, w=48, h=48):
    chunk = lambda t, d: struct.pack('>I', len(d)) + t + d + struct.pack('>I', zlib.crc32(t + d))
    raw = (b'\0' + bytes(rgb) * w) * h
    return b'\x89PNG\r\n\x1a\n' + chunk(b'IHDR', struct.pack('>IIBBBBB', w, h, 8, 2, 0, 0, 0)) + chunk(b'IDAT', zlib.compress(raw)) + chunk(b'IEND', b'')


def face(uid):
    return HOST + '/face/%s.png' % uid


def src(fromtype):
    return '来自网页' if fromtype == '1' else '来自桌面客户端'


def ok(msg='操作成功', **kw):
    return dict(ret=0, msg=msg, **kw)


def user(q, key='uid'):
    if q.get(key) not in users:
        raise Err('用户不存在')
    return users[q[key]]


def byid(i):
    if int(i) not in index:
        raise Err('信息不存在或已被删除')
    return index[int(i)]


def fans(uid):
    return [u for u in users.values() if uid in u['follows']]


def profile(u):
    return dict(uid=u['uid'], nick=u['nick'], face=face(u['uid']), province=u['province'], city=u['city'],
                v_info=u['v_info'], v_url=HOST + '/face/v.png' if u['v_info'] else '', v_headname=u['v_headname'])


def page(items, q, view):
    p, c = int(q.get('page') or 1), int(q.get('count') or 10)
    part = items[::-1][(p - 1) * c:p * c]
    return dict(ret=0 if part else 4, msg='' if part else '没有相关信息', currData=dict(count=len(items), currInfo=[view(i) for i in part]))


def save_pic(f):
    name = '%d%s' % (nid(), os.path.splitext(f[0])[1].lower() or '.png')
    pics[name] = f[1]
    return HOST + '/pic/' + name


def mention(uid, text, e):
    for u in users.values():
        if u['uid'] != uid and '@' + u['nick'] in text:
            u['at'].append(dict(id=str(e['id']), uid=uid, nick=users[uid]['nick'], uface=face(uid), text=text, small_pic=e['small'],
                                big_pic=e['big'], share_type=e['type'], share_id=e['id'], **{'from': src(e['fromtype'])}))
            u['new']['at'] += 1


def add_entry(uid, typ, text, fromtype, pic=None, fwd=0, public=True, model=''):
    e = dict(id=nid(), uid=uid, type=typ, text=text, fromtype=fromtype, date=now(), fwd=fwd, public=public, model=model, small='', big='')
    if pic:
        e['big'] = save_pic(pic)
        e['small'] = e['big'].replace('/pic/', '/pic/s/')
    entries.append(e)
    index[e['id']] = e
    mention(uid, text, e)
    return e


def news(e):
    d = dict(id=str(e['id']), uid=e['uid'], nick=users[e['uid']]['nick'], uface=face(e['uid']), text=e['text'], publish_date=e['date'],
             small_pic=e['small'], big_pic=e['big'], share_type=e['type'], share_id=e['id'], forward_id=e['fwd'], **{'from': src(e['fromtype'])})
    if e['fwd']:
        o = index[e['fwd']]
        d['forward_content'] = dict(id=str(o['id']), nick=users[o['uid']]['nick'], text=o['text'], publish_date=o['date'], small_pic=o['small'], big_pic=o['big'])
    return d


def add_comment(uid, e, to, text, whisper, at=True):
    to = to if to in users else e['uid']
    comments.append(dict(id=nid(), e=e, uid=uid, to=to, text=text, date=now(), whisper=whisper))
    if to != uid:
        users[to]['new']['comment'] += 1
    if at:
        mention(uid, text, dict(e, small='', big=''))


def comment_view(reply):
    def view(c):
        e = c['e']
        d = dict(id=str(c['id']), uid=c['uid'], nick=users[c['uid']]['nick'], uface=face(c['uid']), text=c['text'], publish_date=c['date'], share_type=e['type'], share_id=e['id'])
        if reply:
            d['reply_info'] = dict(tid=str(e['id']), nick=users[e['uid']]['nick'], text=e['text'], publish_date=e['date'])
        return d
    return view


def add_business(q, typ, pic=None):
    u, model = user(q), q.get('producttypeid', '').strip()
    if not model:
        raise Err('型号不能为空')
    names = (('品牌', 'brand'), ('封装', 'packing'), ('批次', 'datacode'), ('数量', 'num'),
             ('价格' if typ == STOCK else '目标价', 'targetprice'), ('交货期', 'deliverytime'), ('备注', 'note'))
    text = ' '.join([('【库存】' if typ == STOCK else '【求购】') + model] + ['%s:%s' % (n, q[k].strip()) for n, k in names if q.get(k, '').strip()])
    e = add_entry(u['uid'], typ, text, q.get('fromtype'), pic, public=q.get('publishtype') != '0', model=model.upper())
    for o in entries:
        if o['type'] == (BUY if typ == STOCK else STOCK) and o['model'] == e['model'] and o['uid'] != e['uid']:
            buy, st = (e, o) if typ == BUY else (o, e)
            for me, other, mine, theirs in ((buy, st, '求购', '库存'), (st, buy, '库存', '求购')):
                users[me['uid']]['matches'].append(dict(id=str(nid()), publish_date=now(), text='您的%s匹配到 %s 的%s：%s' % (
                    mine, users[other['uid']]['nick'], theirs, other['text'])))
                users[me['uid']]['new']['stock'] += 1
    return ok('发布成功')


def login(q, f):
    u = next((u for u in users.values() if u['email'].lower() == q.get('email', '').strip().lower()), None)
    if not u:
        return dict(ret=2, msg='用户不存在')
    if u['pass'] != q.get('pass'):
        return dict(ret=1, msg='密码错误')
    d = dict(profile(u), sec_uid=u['sec_uid'], **{'new_%scount' % k: n for k, n in u['new'].items()})
    return ok('登录成功', currData=d)


def info(q, f):
    u = user(q)
    n = sum(1 for e in entries if e['uid'] == u['uid'])
    return ok('', currData=dict(profile(u), fans=str(len(fans(u['uid']))), follows=str(len(u['follows'])), blogs=str(n)))


def fresh(q, f):
    u = user(q)
    return page([e for e in entries if e['type'] == POST and (e['uid'] == u['uid'] or e['uid'] in u['follows'])], q, news)


def business(q, f):
    u = user(q)
    return page([e for e in entries if e['type'] != POST and (e['public'] or e['uid'] == u['uid'])], q, news)


def unread(key, items, view):
    def get(q, f):
        u = user(q)
        u['new'][key] = 0
        return page(items(u), q, view)
    return get


def add_comment_call(q, f):
    u = user(q)
    if not q.get('content', '').strip():
        raise Err('评论内容不能为空')
    add_comment(u['uid'], byid(q.get('share_id')), q.get('to_user_id'), q['content'], q.get('iswhisper') == '1')
    return ok('评论成功')


def forward(q, f):
    u, o = user(q), byid(q.get('share_id'))
    e = add_entry(u['uid'], POST, q.get('content') or '转发微博', q.get('fromtype'), fwd=o['fwd'] or o['id'])
    if q.get('is_comment') == '1':
        add_comment(u['uid'], o, q.get('to_user_id'), e['text'], False, at=False)
    return ok('转发成功')


def post(q, f):
    u = user(q)
    if not q.get('content', '').strip():
        raise Err('微博内容不能为空')
    add_entry(u['uid'], POST, q['content'], q.get('fromtype'), f.get('pic'))
    return ok('发布成功')


def batch(q, f):
    data = f.get('file', ('', b''))[1]
    try:
        text = data.decode('utf-8-sig')
    except UnicodeDecodeError:
        text = data.decode('gbk')
    rows = [r for r in csv.reader(io.StringIO(text)) if r and r[0].strip()]
    if rows and rows[0][0].strip().lower() == 'producttypeid':
        rows = rows[1:]
    if not rows:
        raise Err('文件中没有库存信息')
    for r in rows:
        add_business(dict(zip(('producttypeid', 'brand', 'packing', 'datacode', 'num', 'targetprice', 'note'), r), uid=q.get('uid'), fromtype='2'), STOCK)
    return ok('成功导入%d条库存' % len(rows))


def fan_view(u):
    return dict(profile(u), fans=str(len(fans(u['uid']))))


ROUTES = {
    '/sw/user/lg.aspx': login, '/sw/user/info.aspx': info,
    '/sw/t/get-fresh.aspx': fresh, '/sw/t/get-b.aspx': business,
    '/sw/t/add-comment.aspx': add_comment_call, '/sw/t/add-forward.aspx': forward,
    '/sw/t/get-comment.aspx': unread('comment', lambda u: [c for c in comments if c['to'] == u['uid']], comment_view(True)),
    '/sw/t/get-at.aspx': unread('at', lambda u: u['at'], dict), '/sw/s/getmatchinfo.aspx': unread('stock', lambda u: u['matches'], dict),
    '/sw/t/getfans.aspx': unread('fans', lambda u: fans(u['uid']), fan_view),
    '/sw/t/getcommentforfresh.aspx': lambda q, f: page([c for c in comments if c['e']['id'] == int(q.get('share_id')) and not c['whisper']], q, comment_view(False)),
    '/sw/t/add-pic.aspx': post, '/sw/s/addstockbatch.aspx': batch,
    '/api/t/add-s.aspx': lambda q, f: add_business(q, STOCK, f.get('pic')),
    '/sw/t/add.aspx': lambda q, f: add_business(q, BUY),
}


class Handler(BaseHTTPRequestHandler):  # HTTP/1.0: one request a connection (Mono's kept-alive connections crash it at exit)
    def send(self, code, data, ctype):
        self.send_response(code)
        self.send_header('Content-Type', ctype)
        self.send_header('Content-Length', str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def do_POST(self):
        url = urlsplit(self.path)
        q = {k: v[0] for k, v in parse_qs(url.query, keep_blank_values=True).items()}
        body = self.rfile.read(int(self.headers.get('Content-Length') or 0))
        ctype, files = self.headers.get('Content-Type', ''), {}
        if ctype.startswith('application/x-www-form-urlencoded'):
            q.update((k, v[0]) for k, v in parse_qs(body.decode('utf-8'), keep_blank_values=True).items())
        elif ctype.startswith('multipart/form-data'):
            for part in body.split(b'--' + ctype.split('boundary=')[1].strip('"').encode())[1:]:
                head, sep, data = part.partition(b'\r\n\r\n')
                name, fn = re.search(rb'; name="([^"]*)"', head), re.search(rb'filename="([^"]*)"', head)
                if not sep or not name:
                    continue
                data = data[:-2] if data.endswith(b'\r\n') else data
                if fn:
                    files[name.group(1).decode()] = (fn.group(1).decode('utf-8', 'replace'), data)
                else:
                    q[name.group(1).decode()] = data.decode('utf-8')
        path = url.path.lower()
        if path.startswith(('/face/', '/pic/')):
            name = path.rsplit('/', 1)[1]
            data = pics.get(name) if path.startswith('/pic/') else png((255, 160, 0) if name == 'v.png' else zlib.crc32(name.encode()).to_bytes(4, 'big')[:3])
            return self.send(200 if data else 404, data or b'', 'image/png' if name.endswith('.png') else 'image/jpeg')
        route = ROUTES.get(path)
        try:
            with lock:
                res = route(q, files) if route else dict(ret=1, msg='接口不存在')
        except Err as e:
            res = dict(ret=1, msg=str(e))
        except Exception as e:
            res = dict(ret=1, msg='服务器错误: %r' % e)
        self.send(200 if route else 404, json.dumps(res, ensure_ascii=False).encode('utf-8'), 'application/json; charset=utf-8')

    do_GET = do_post = do_POST

    def log_message(self, *a):
        pass


def load(path):
    d = json.load(open(path, encoding='utf-8'))
    for u in d['users']:
        users[u['uid']] = dict({'v_info': '', 'v_headname': ''}, **u, sec_uid=secrets.token_hex(16), at=[], matches=[], new=dict(at=0, comment=0, stock=0))
    for u in users.values():
        u['new']['fans'] = len(fans(u['uid']))
    for p in d.get('posts', []):
        add_entry(p['uid'], POST, p['text'], '1')
    for s in d.get('stock', []):
        add_business(dict(s, targetprice=s.get('price', ''), fromtype='1'), STOCK)


if __name__ == '__main__':
    load(os.path.join(os.path.dirname(os.path.abspath(__file__)), 'users.json'))
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 18080
    print('stub site service on 127.0.0.1:%d' % port, flush=True)
    ThreadingHTTPServer(('127.0.0.1', port), Handler).serve_forever()
