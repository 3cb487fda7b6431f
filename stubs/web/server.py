#!/usr/bin/env python3
"""Stands in for the vendor's two web services the program calls, on one local HTTP server.

- The item sync service (frmsyncitemweb, setting SyncServiceUrl = http://127.0.0.1:<port>/sync/api/):
  POST SetGroupMaster, SetCategoryMaster, SetItemMaster with a JSON array of rows. Each request
  received is stored as one line of <data dir>/sync/<endpoint>.jsonl; the reply says how many rows
  were stored.
- The licence service (frmlickey, setting LicenceServiceUrl = http://127.0.0.1:<port>/licensing/api/):
  it always refuses. GET GetClients answers with an empty body (no such client or property) and
  POST GetKey answers 403 Forbidden, so no licence key is ever handed out.

Usage: server.py <port> <data dir>   (services.sh starts it on 127.0.0.1)
"""
import json
import os
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlsplit

SYNC = "/sync/api/"
LICENSING = "/licensing/api/"
SYNC_ENDPOINTS = ("SetGroupMaster", "SetCategoryMaster", "SetItemMaster")


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"
    data_dir = "."

    def reply(self, status, body=b"", ctype="application/json; charset=utf-8"):
        self.send_response(status)
        self.send_header("Content-Type", ctype)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def body(self):
        return self.rfile.read(int(self.headers.get("Content-Length") or 0))

    def do_GET(self):
        path = urlsplit(self.path).path
        if path.lower() == (LICENSING + "GetClients").lower():
            self.reply(200, b"", "text/plain; charset=utf-8")
        else:
            self.reply(404)

    def do_POST(self):
        path = urlsplit(self.path).path
        data = self.body()
        if path.lower() == (LICENSING + "GetKey").lower():
            self.reply(403)
            return
        name = next((e for e in SYNC_ENDPOINTS if path.lower() == (SYNC + e).lower()), None)
        if name is None:
            self.reply(404)
            return
        try:
            rows = json.loads(data.decode("utf-8"))
            if not isinstance(rows, list):
                raise ValueError("a JSON array of rows is expected")
        except ValueError as e:
            self.reply(400, json.dumps(str(e)).encode())
            return
        folder = os.path.join(self.data_dir, "sync")
        os.makedirs(folder, exist_ok=True)
        with open(os.path.join(folder, name + ".jsonl"), "a", encoding="utf-8") as f:
            f.write(json.dumps(rows) + "\n")
        self.reply(200, json.dumps("%d rows saved" % len(rows)).encode())

    def log_message(self, fmt, *args):
        sys.stderr.write("%s %s\n" % (self.log_date_time_string(), fmt % args))


def main():
    port, data_dir = int(sys.argv[1]), sys.argv[2]
    os.makedirs(data_dir, exist_ok=True)
    Handler.data_dir = data_dir
    ThreadingHTTPServer(("127.0.0.1", port), Handler).serve_forever()


if __name__ == "__main__":
    main()
