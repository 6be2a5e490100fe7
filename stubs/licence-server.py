#!/usr/bin/env python3
"""Stand-in for the licence server that licence.Licence.registeringUser asks; the real one can't
be had here. It listens on loopback at the port it is given and refuses every registration: each
request is answered NE, never the OK that registeringUser takes for a yes."""
import http.server, sys


class Refuse(http.server.BaseHTTPRequestHandler):
	def do_GET(self):
		self.send_response(200)
		self.end_headers()
		self.wfile.write(b"NE")


http.server.HTTPServer(("127.0.0.1", int(sys.argv[1])), Refuse).serve_forever()
