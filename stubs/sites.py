#!/usr/bin/env python3
"""Stand-in for the eight download sites that PribeRex reads; the machines here have no internet.

An HTTP proxy on 127.0.0.1:PORT: start PribeRex with http_proxy=http://127.0.0.1:PORT and its own
URLs reach this stand-in. It serves the pages listed in DATA, one a line: the page's URL and its
download count. Each page is made on request in the layout that the site's method in
src/frmDownloadCounter.cs reads. Any other URL answers 404.

usage: python3 stubs/sites.py PORT DATA
"""
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlsplit


def downloadplex(count):
    # The method reads to the end of its 100-character window, so the count ends the window.
    head = "Total downloads from DownloadPlex:</span></li>\n\t\t<li>"
    return head.ljust(100 - len(str(count))) + str(count) + "</li>"


# Host -> the part of the page around the count, with a thousands separator where the site shows one.
LAYOUTS = {
    "www.brothersoft.com": lambda n: "<li>Total Downloads From BrotherSoft:&nbsp;{:,}</li>".format(n),
    "download.cnet.com": lambda n: "<li><b>Total Downloads:</b> {:,}</li>".format(n),
    "www.downloadplex.com": downloadplex,
    "www.filetrial.com": lambda n: "<b>Downloads:</b> <b>{}</b>".format(n),
    "www.sixfiles.com": lambda n: "Downloads total: <b>{}</b>; this week: <b>0</b>;".format(n),
    "www.softpedia.com": lambda n: "<strong>Downloads:</strong> {:,}<br />".format(n),
    "www.software112.com": lambda n: "<tr><td>Total downloads</td><td>{:,}</td></tr>".format(n),
    "www.softwaredownloads.org": lambda n: '<p><strong>Downloads:</strong></p>\n<p class="downloads">{}</p>'.format(n),
}

# The methods cut a fixed window after their marker, so the page goes on past it.
PAGE = "<html><body>\n<ul>\n{}\n</ul>\n<div id=\"footer\">" + " " * 100 + "</div>\n</body></html>\n"


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        count = self.server.pages.get(self.path)
        if count is None:
            self.send_error(404)
            return
        body = PAGE.format(LAYOUTS[urlsplit(self.path).hostname](count)).encode()
        self.send_response(200)
        self.send_header("Content-Type", "text/html")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


def main():
    port, data = int(sys.argv[1]), sys.argv[2]
    server = ThreadingHTTPServer(("127.0.0.1", port), Handler)
    with open(data) as f:
        server.pages = {url: int(count) for url, count in (line.split() for line in f if line.strip())}
    server.serve_forever()


if __name__ == "__main__":
    main()
