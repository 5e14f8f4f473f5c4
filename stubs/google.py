# Stand-in for the search site at http://www.google.com, which can't be reached here: a search page
# served on 127.0.0.1. It runs the command given with http_proxy pointing at itself, and stops with it:
#   python3 stubs/google.py dotnet test
import http.server, os, subprocess, sys, threading

PAGE = b"""<html><head><title>Search</title></head><body>
<form action="/search"><input type="text" name="q" id="query"><input type="submit" name="btnK" value="Search"></form>
</body></html>"""


class Handler(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        self.send_response(200)
        self.send_header("Content-Type", "text/html")
        self.send_header("Content-Length", str(len(PAGE)))
        self.end_headers()
        self.wfile.write(PAGE)


server = http.server.ThreadingHTTPServer(("127.0.0.1", 0), Handler)
threading.Thread(target=server.serve_forever, daemon=True).start()
env = dict(os.environ, http_proxy=f"http://127.0.0.1:{server.server_port}")
sys.exit(subprocess.call(sys.argv[1:], env=env))
