#!/usr/bin/env python3
"""Stand-in for Elvivia's web server, which CalteVo calls for its update version, its two ads
and its feedback. Not the real server: it serves on 127.0.0.1 for trying the program here.

    python3 stubs/elvivia_server.py PORT [--version 1.02] [--feedback FILE]

Point the program at it with CALTEVO_SERVER=http://127.0.0.1:PORT.
"""
import argparse
import re
import struct
import zlib
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs


def png(width, height, colour, stripe):
    """A striped PNG image, so the ads look unlike the program's blank built-in logos."""
    rows = b"".join(b"\0" + b"".join(bytes(stripe if (x // 12 + y // 12) % 2 else colour)
                                     for x in range(width)) for y in range(height))

    def chunk(kind, data):
        return struct.pack(">I", len(data)) + kind + data + struct.pack(">I", zlib.crc32(kind + data))

    return (b"\x89PNG\r\n\x1a\n" + chunk(b"IHDR", struct.pack(">IIBBBBB", width, height, 8, 2, 0, 0, 0))
            + chunk(b"IDAT", zlib.compress(rows)) + chunk(b"IEND", b""))


IMAGES = {"/ads/ad1.png": png(234, 60, (30, 90, 200), (250, 210, 40)),
          "/ads/ad2.png": png(234, 60, (200, 40, 40), (240, 240, 240))}
EMAIL = re.compile(r"^[^@\s]+@[^@\s]+\.[^@\s]+$")


class Handler(BaseHTTPRequestHandler):
    def answer(self, body, content_type="text/plain; charset=utf-8"):
        self.send_response(200)
        self.send_header("Content-Type", content_type)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def do_GET(self):
        base = "http://127.0.0.1:%d" % self.server.server_address[1]
        if self.path == "/integration/caltevo/version.php":
            self.answer(self.server.version.encode())
        elif self.path == "/integration/caltevo/ads.php":
            self.answer(("%s/ads/ad1.png\n%s/ads/1\n%s/ads/ad2.png\n%s/ads/2\n" % (base, base, base, base)).encode())
        elif self.path in IMAGES:
            self.answer(IMAGES[self.path], "image/png")
        elif self.path in ("/ads/1", "/ads/2"):
            self.answer(("<html><body>Advertiser %s</body></html>" % self.path[-1]).encode(), "text/html")
        else:
            self.send_error(404)

    def do_POST(self):
        if self.path != "/integration/caltevo/feedback.php":
            self.send_error(404)
            return
        length = int(self.headers.get("Content-Length", 0))
        fields = parse_qs(self.rfile.read(length).decode("utf-8"), keep_blank_values=True)
        email = fields.get("email", [""])[0].strip()
        feedback = fields.get("feedback", [""])[0].strip()
        if (email and not EMAIL.match(email)) or not feedback:
            self.answer(b"INVALID")
            return
        with open(self.server.feedback_file, "a", encoding="utf-8") as f:
            f.write("From: %s\n%s\n\n" % (email or "(no address)", feedback))
        self.answer(b"OK")


def main():
    parser = argparse.ArgumentParser(description="Stand-in for Elvivia's web server.")
    parser.add_argument("port", type=int)
    parser.add_argument("--version", default="1.01", help="the version the update check reports")
    parser.add_argument("--feedback", default="feedback.txt", help="file the accepted feedback is appended to")
    args = parser.parse_args()
    server = ThreadingHTTPServer(("127.0.0.1", args.port), Handler)
    server.version = args.version
    server.feedback_file = args.feedback
    server.serve_forever()


if __name__ == "__main__":
    main()
