#!/usr/bin/env python3
# Stand-in for the catalog server http://dweller.example: serves stubs/www/ on 127.0.0.1.
# The program reaches it as its HTTP proxy (http_proxy=http://127.0.0.1:PORT), so a request
# carries the absolute URL; the path is taken from it. Usage: server.py [PORT] (default 8080).
import functools, http.server, os, sys, urllib.parse

class Handler(http.server.SimpleHTTPRequestHandler):
    def do_GET(self):
        self.path = urllib.parse.urlsplit(self.path).path or "/"
        super().do_GET()

root = os.path.join(os.path.dirname(os.path.abspath(__file__)), "www")
port = int(sys.argv[1]) if len(sys.argv) > 1 else 8080
http.server.ThreadingHTTPServer(("127.0.0.1", port), functools.partial(Handler, directory=root)).serve_forever()
