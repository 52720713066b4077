#!/usr/bin/env python3
# Stand-in for the vendor's web server, www.vendor.example, on 127.0.0.1 port 80: serves the files
# ImgOptim asks for from stubs/vendor/ (the components and the updater are links to the stubs' own
# scripts) and refuses every licence request (POST).
import functools, http.server, os


class Handler(http.server.SimpleHTTPRequestHandler):
    def do_POST(self):
        self.rfile.read(int(self.headers.get("Content-Length", 0)))
        Answer = b"INVALID"
        self.send_response(200)
        self.send_header("Content-Length", str(len(Answer)))
        self.end_headers()
        self.wfile.write(Answer)


Root = os.path.join(os.path.dirname(os.path.abspath(__file__)), "vendor")
http.server.ThreadingHTTPServer(("127.0.0.1", 80), functools.partial(Handler, directory=Root)).serve_forever()
