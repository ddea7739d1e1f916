# Stand-in for the license portal and the update server: a small HTTP server on 127.0.0.1:8765
# that answers from the data files beside it (licenses.json, access.json, last.json).
import json, os
from http.server import ThreadingHTTPServer, BaseHTTPRequestHandler
from urllib.parse import urlsplit, parse_qs

HERE = os.path.dirname(os.path.abspath(__file__))


def load(name):
    with open(os.path.join(HERE, name)) as f:
        return json.load(f)


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        query = {k: v[0] for k, v in parse_qs(url.query).items()}
        if url.path == "/tech/license_tunnel/last.json":
            body = load("last.json")
        elif query.get("ot") == "lic_dostep" and query.get("lic_dostep_cz") == "apinfo":
            body = load("licenses.json")
        elif query.get("ot") == "lic_dostep" and query.get("lic_dostep_cz") == "tunel":
            body = [a for a in load("access.json") if a["user"] == query.get("peid")]
        else:
            return self.send_error(404)
        data = json.dumps(body).encode()
        self.send_response(200)
        self.send_header("Content-Type", "application/json")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)


ThreadingHTTPServer(("127.0.0.1", 8765), Handler).serve_forever()
