#!/usr/bin/env python3
"""Stands in for the vendor's update server (http://updates.example/) on 127.0.0.1.

Usage: python3 server.py PORT [DIR]   (PORT 0 picks a free port; DIR defaults to this folder)

It prints "listening on 127.0.0.1:PORT" once ready. Start LorvoVex with
http_proxy=http://127.0.0.1:PORT: WebClient then sends its request here with the absolute URL
in the request line, and the last part of the URL's path is served from DIR (version.xml).
"""
import os
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import unquote, urlsplit


class Handler(BaseHTTPRequestHandler):
    folder = "."

    def _file(self):
        # "GET http://updates.example/version.xml" (proxy form) or "GET /version.xml"
        name = os.path.basename(unquote(urlsplit(self.path).path))
        path = os.path.join(self.folder, name)
        return path if name and os.path.isfile(path) else None

    def _answer(self, body_too):
        path = self._file()
        if path is None:
            self.send_error(404)
            return
        with open(path, "rb") as f:
            data = f.read()
        self.send_response(200)
        self.send_header("Content-Type", "application/xml" if path.endswith(".xml") else "application/octet-stream")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        if body_too:
            self.wfile.write(data)

    def do_GET(self):
        self._answer(True)

    def do_HEAD(self):
        self._answer(False)


def main():
    if len(sys.argv) not in (2, 3):
        sys.exit("usage: server.py PORT [DIR]")
    Handler.folder = os.path.abspath(sys.argv[2] if len(sys.argv) == 3 else os.path.dirname(os.path.abspath(__file__)))
    server = ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), Handler)
    print("listening on 127.0.0.1:%d" % server.server_address[1], flush=True)
    try:
        server.serve_forever()
    except KeyboardInterrupt:
        pass


if __name__ == "__main__":
    main()
