#!/usr/bin/env python3
"""Stands in for MemoAccelerator's update server (the UpdateServerAddress setting points at it).

Serves the files of one folder on 127.0.0.1:
  update.php?ma=M&mi=N&bu=B  compares the version sent with the newest release file the folder holds
                             (MemoAccelerator-<major>.<minor>.<build>.exe) and answers two lines: that
                             file's name, or "-" when the version sent is not older, and a message;
  courses.php                lists the course files (*.maf, *.mae) of the folder, one a line;
  any other name             the file of that name.
Usage: server.py FOLDER [PORT]   (PORT defaults to 8613; the path before the page name is not read)
"""
import os
import re
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlparse

RELEASE = re.compile(r"^MemoAccelerator-(\d+)\.(\d+)\.(\d+)\.exe$")


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlparse(self.path)
        name = os.path.basename(url.path)
        files = sorted(os.listdir(FOLDER))
        if name == "update.php":
            query = parse_qs(url.query)
            sent = tuple(int(query.get(key, ["0"])[0]) for key in ("ma", "mi", "bu"))
            releases = [(tuple(map(int, m.groups())), m.group(0)) for m in map(RELEASE.match, files) if m]
            newest = max(releases, default=None)
            if newest is not None and newest[0] > sent:
                body = "%s\nVersion %d.%d.%d of MemoAccelerator is available." % ((newest[1],) + newest[0])
            else:
                body = "-\nYou have the newest version of MemoAccelerator."
            data = body.encode("utf-8")
        elif name == "courses.php":
            data = "\n".join(f for f in files if f.endswith((".maf", ".mae"))).encode("utf-8")
        elif name in files and os.path.isfile(os.path.join(FOLDER, name)):
            with open(os.path.join(FOLDER, name), "rb") as f:
                data = f.read()
        else:
            self.send_error(404)
            return
        self.send_response(200)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)


if __name__ == "__main__":
    FOLDER = sys.argv[1]
    port = int(sys.argv[2]) if len(sys.argv) > 2 else 8613
    ThreadingHTTPServer(("127.0.0.1", port), Handler).serve_forever()
