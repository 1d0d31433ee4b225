#!/usr/bin/env python3
"""Stand-in for the vendor's licence server (register.php), for runs on this machine.

It reads each request and refuses every registration code: it never answers OK.
Start: python3 stubs/licenseserver.py PORT   (listens on 127.0.0.1 only)
Point the program's "licenseserver" setting at http://127.0.0.1:PORT/register.php
"""
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer


class Refuse(BaseHTTPRequestHandler):
    def do_GET(self):
        body = b"REFUSED"
        self.send_response(200)
        self.send_header("Content-Type", "text/plain")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == "__main__":
    HTTPServer(("127.0.0.1", int(sys.argv[1])), Refuse).serve_forever()
