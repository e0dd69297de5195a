#!/usr/bin/env python3
"""Stand-in for QUIT's news server, the address in src/QUIT/Data/ConfigURL.txt, which can't be had here.

Listens on 127.0.0.1 at the port given (default 8765, as ConfigURL.txt names), asks for the Basic
credentials given (default student:12345, as Data/ConfigCredential.txt holds) with a 401 challenge and
refuses wrong ones, and answers GET ...?MemId=ID with the newest message stored for ID, or an empty
body when there is none. Messages are lines "ID<TAB>message" in a UTF-8 text file (default:
news-messages.txt in the current folder), read anew at each request.

    python3 stubs/newsserver.py [port] [messages file] [user:password]
"""
import base64
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import parse_qs, urlparse

PORT = int(sys.argv[1]) if len(sys.argv) > 1 else 8765
MESSAGES = sys.argv[2] if len(sys.argv) > 2 else "news-messages.txt"
CREDENTIALS = "Basic " + base64.b64encode((sys.argv[3] if len(sys.argv) > 3 else "student:12345").encode()).decode()


def newest_message(member):
    text = ""
    try:
        with open(MESSAGES, encoding="utf-8-sig") as messages:
            for line in messages:
                memid, _, message = line.rstrip("\r\n").partition("\t")
                if memid == member:
                    text = message
    except FileNotFoundError:
        pass
    return text


class NewsHandler(BaseHTTPRequestHandler):
    def do_GET(self):
        if self.headers.get("Authorization") != CREDENTIALS:
            self.send_response(401)
            self.send_header("WWW-Authenticate", 'Basic realm="QUIT"')
            self.send_header("Content-Length", "0")
            self.end_headers()
            return
        member = parse_qs(urlparse(self.path).query).get("MemId", [""])[0]
        body = newest_message(member).encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "text/plain; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == "__main__":
    HTTPServer(("127.0.0.1", PORT), NewsHandler).serve_forever()
