# A stand-in for the update and news server that the keyboard tool talks to
# (MyUpdateCommon: CheckNewSoftVersion, CheckNews, GetCustomInfro). Test use only.
#
# Python 3 standard library only. Listens on 127.0.0.1.
#
#   python3 stubs/UpdateServer/server.py [PORT] [DATAFILE]
#
# PORT defaults to $UPDATE_SERVER_PORT, then 8750 (0 = pick a free port; the
# chosen port is printed on the first line of stdout). DATAFILE defaults to
# $UPDATE_SERVER_DATA, then data.xml beside this script. The data file is read
# again on every request, so a test may rewrite it while the server runs.
# Posted customer records (POST /custom) are appended to customers.log beside
# the data file (or $UPDATE_SERVER_CUSTOMERS). SIGTERM / SIGINT stop it.
#
# Paths:
#   HEAD  /ip /custom /driver /news /download/...   200 (CheckUrlIsExists), others 404
#   GET   /ip          HTML page, <body> holds "[client ip]" and "来自：<region> <isp>"
#   POST  /custom      keeps the posted customer XML, answers OK
#   POST  /driver      body = UpdateInfro.xml; answers the newest driver for its
#                      DriverName as <ArrayOfDriverEntity> (data-contract XML),
#                      empty body if the data holds none
#   POST  /news        body "getNewTask,<DriverName>"; answers the newest news item
#                      (highest TaskID, MactchDriver 全部 or the name) as <TaskEntity>,
#                      empty body if none
#   GET   /download/<file>   a small placeholder text, so the download link answers

import base64
import os
import re
import signal
import sys
import threading
import xml.etree.ElementTree as ET
from datetime import datetime
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from xml.sax.saxutils import escape

HERE = os.path.dirname(os.path.abspath(__file__))
DC_NS = "http://schemas.datacontract.org/2004/07/CommonEntity"
XSI_NS = "http://www.w3.org/2001/XMLSchema-instance"
KNOWN_PATHS = ("/ip", "/custom", "/driver", "/news")

_log_lock = threading.Lock()


def parse_version(text):
    """System.Version 式的比较：1 到 4 段非负整数；无效返回 None。"""
    parts = (text or "").strip().split(".")
    if not 1 <= len(parts) <= 4:
        return None
    try:
        nums = [int(p) for p in parts]
    except ValueError:
        return None
    if any(n < 0 for n in nums):
        return None
    return tuple(nums)


def to_int(text, default=0):
    try:
        return int((text or "").strip())
    except ValueError:
        return default


def child_text(elem, tag):
    c = elem.find(tag)
    return (c.text or "").strip() if c is not None else ""


class Data:
    """Reads the data file (see data.xml for the format)."""

    def __init__(self, path):
        self.path = path
        self.dir = os.path.dirname(os.path.abspath(path))
        self.root = ET.parse(path).getroot()

    def ip_page(self):
        e = self.root.find("IpPage")
        region = "广东省深圳市 电信"
        charset = "utf-8"
        if e is not None:
            region = e.get("region", region)
            charset = e.get("charset", charset)
        return region, charset

    def drivers(self):
        out = []
        for e in self.root.iter("Driver"):
            out.append({
                "id": to_int(e.get("id")),
                "name": e.get("name", ""),
                "version": e.get("version", ""),
                "url": e.get("url", ""),
                "time": e.get("time", ""),
                "memo": (e.text or "").strip(),
            })
        return out

    def newest_driver(self, name):
        best = None
        for d in self.drivers():
            if d["name"] != name:
                continue
            v = parse_version(d["version"])
            if v is None:
                continue
            if best is None or v > best[0]:
                best = (v, d)
        return best[1] if best else None

    def news(self):
        out = []
        for e in self.root.iter("News"):
            img64 = child_text(e, "Base64Img")
            img_file = e.get("image", "")
            if not img64 and img_file:
                p = img_file if os.path.isabs(img_file) else os.path.join(self.dir, img_file)
                try:
                    with open(p, "rb") as f:
                        img64 = base64.b64encode(f.read()).decode("ascii")
                except OSError:
                    img64 = ""
            out.append({
                "id": to_int(e.get("id")),
                "type": e.get("type", "1"),
                "driver": e.get("driver", "全部"),
                "time": e.get("time", ""),
                "link": e.get("link", ""),
                "title": child_text(e, "Title"),
                "content": child_text(e, "Content"),
                "img": img64,
            })
        return out

    def newest_news(self, driver_name):
        items = [n for n in self.news()
                 if n["driver"] in ("全部", driver_name) or not driver_name]
        if not items:
            return None
        return max(items, key=lambda n: n["id"])


def driver_xml(d):
    # 元素按数据契约的字母顺序；正文里不能出现 "xmlns"（客户端会整体替换这个字符串）
    def el(tag, value):
        return "<%s>%s</%s>" % (tag, escape(str(value)), tag)
    return ('<ArrayOfDriverEntity xmlns="%s" xmlns:i="%s"><DriverEntity>' % (DC_NS, XSI_NS)
            + el("creat_Time", d["time"])
            + el("down_Url", d["url"])
            + el("driver_Memo", d["memo"].replace("xmlns", "xml ns"))
            + el("driver_id", d["id"])
            + el("driver_name", d["name"])
            + el("driver_version", d["version"])
            + "</DriverEntity></ArrayOfDriverEntity>")


def task_xml(n):
    # 必须以 "<TaskEntity" 开头（CheckNews 用 StartsWith 判断），所以没有 XML 声明
    def el(tag, value):
        return "<%s>%s</%s>" % (tag, escape(str(value)), tag)
    return ('<TaskEntity xmlns="%s" xmlns:i="%s">' % (DC_NS, XSI_NS)
            + el("Base64Img", n["img"])
            + el("MactchDriver", n["driver"])
            + el("TaskID", n["id"])
            + el("TaskType", n["type"])
            + el("content", n["content"])
            + el("creatTime", n["time"])
            + el("linkUrl", n["link"])
            + el("title", n["title"])
            + "</TaskEntity>")


def driver_name_from_update_xml(body):
    try:
        root = ET.fromstring(body)
        e = root if root.tag == "DriverLocalInfro" else root.find(".//DriverLocalInfro")
        if e is not None:
            return e.get("DriverName", "")
    except ET.ParseError:
        pass
    m = re.search(r'DriverName\s*=\s*"([^"]*)"', body.decode("utf-8", "replace"))
    return m.group(1) if m else ""


class Handler(BaseHTTPRequestHandler):
    # HTTP/1.1 so that "Expect: 100-continue" from HttpWebRequest gets its 100 at once
    protocol_version = "HTTP/1.1"
    server_version = "UpdateServerStandIn/1.0"

    def log_message(self, fmt, *args):
        sys.stderr.write("[update-server] %s %s\n" % (self.address_string(), fmt % args))

    # ---- helpers ----
    def path_only(self):
        return self.path.split("?", 1)[0].rstrip("/") or "/"

    def known(self, path):
        return path in KNOWN_PATHS or path.startswith("/download/")

    def data(self):
        return Data(self.server.data_path)

    def read_body(self):
        n = to_int(self.headers.get("Content-Length"), 0)
        return self.rfile.read(n) if n > 0 else b""

    def send(self, code, body=b"", ctype="text/plain; charset=utf-8", head=False):
        if isinstance(body, str):
            body = body.encode("utf-8")
        self.send_response(code)
        self.send_header("Content-Type", ctype)
        self.send_header("Content-Length", str(len(body)))
        # 每个请求一个连接：客户端的 CheckUrlIsExists 不关闭响应
        self.send_header("Connection", "close")
        self.end_headers()
        self.close_connection = True
        if not head and body:
            self.wfile.write(body)

    def fail(self, exc):
        self.log_message("error: %r", exc)
        self.send(500, "server error: %s\n" % exc)

    # ---- methods ----
    def do_HEAD(self):
        if self.known(self.path_only()):
            self.send(200, head=True)
        else:
            self.send(404, head=True)

    def do_GET(self):
        path = self.path_only()
        try:
            if path == "/ip":
                region, charset = self.data().ip_page()
                html = ("<html><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=%s\">"
                        "<title>IP</title></head><body>您的IP是：[%s] 来自：%s </body></html>"
                        % (charset, self.client_address[0], region))
                self.send(200, html.encode(charset, "replace"), "text/html; charset=%s" % charset)
            elif path.startswith("/download/"):
                self.send(200, "stand-in download for %s\n" % path[len("/download/"):],
                          "application/octet-stream")
            elif path in KNOWN_PATHS:
                self.send(405, "use POST\n")
            else:
                self.send(404, "not found\n")
        except Exception as exc:  # noqa: BLE001 - a stand-in: report, keep serving
            self.fail(exc)

    def do_POST(self):
        path = self.path_only()
        body = self.read_body()
        try:
            if path == "/custom":
                line = "%s %s %s\n" % (datetime.now().isoformat(timespec="seconds"),
                                       self.client_address[0],
                                       body.decode("utf-8", "replace").replace("\r", "").replace("\n", ""))
                with _log_lock:
                    with open(self.server.customers_path, "a", encoding="utf-8") as f:
                        f.write(line)
                self.send(200, "OK")
            elif path == "/driver":
                name = driver_name_from_update_xml(body)
                d = self.data().newest_driver(name)
                self.send(200, driver_xml(d) if d else "", "application/xml; charset=utf-8")
            elif path == "/news":
                # "getNewTask,SM681Driver"；其他命令没有回答（空正文）
                command, _, name = body.decode("utf-8", "replace").strip().partition(",")
                n = self.data().newest_news(name.strip()) if command.strip() == "getNewTask" else None
                self.send(200, task_xml(n) if n else "", "application/xml; charset=utf-8")
            else:
                self.send(404, "not found\n")
        except Exception as exc:  # noqa: BLE001
            self.fail(exc)


def main(argv):
    port = to_int(argv[1] if len(argv) > 1 else os.environ.get("UPDATE_SERVER_PORT", "8750"), 8750)
    data_path = argv[2] if len(argv) > 2 else os.environ.get(
        "UPDATE_SERVER_DATA", os.path.join(HERE, "data.xml"))
    data_path = os.path.abspath(data_path)
    Data(data_path)  # fail early on a broken data file

    server = ThreadingHTTPServer(("127.0.0.1", port), Handler)
    server.daemon_threads = True
    server.data_path = data_path
    server.customers_path = os.environ.get(
        "UPDATE_SERVER_CUSTOMERS", os.path.join(os.path.dirname(data_path), "customers.log"))

    def stop(signum, frame):
        raise KeyboardInterrupt

    signal.signal(signal.SIGTERM, stop)
    signal.signal(signal.SIGINT, stop)
    print("update server stand-in listening on 127.0.0.1:%d data=%s"
          % (server.server_address[1], data_path), flush=True)
    try:
        server.serve_forever()
    except KeyboardInterrupt:
        pass
    finally:
        server.server_close()
    return 0


if __name__ == "__main__":
    sys.exit(main(sys.argv))
