#!/usr/bin/env python3
"""Stand-in for the ranking data service and for the web sites that the program checks; not the
real service. It listens on 127.0.0.1 at the port it is given and works as the HTTP proxy that
http_proxy names, so the program's own addresses stay as they are.

GET .../data?...&url=<site>  answers the site's ranks as XML in the shape RankAPI.BindSites reads;
                             a site not in the data file gets an answer without the ranks record.
HEAD http://<site>/          answers 200 for a site in the data file, 404 for any other.

Usage: python3 stubs/rank_service.py PORT [DATA_FILE]   (default data file: stubs/sites.csv)
"""
import csv
import os
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit
from xml.sax.saxutils import quoteattr


def site_key(name):
    """A site by its host name: scheme, www. and any path are left out."""
    name = name.strip().lower()
    if "://" in name:
        name = urlsplit(name).netloc
    name = name.split("/")[0]
    return name[4:] if name.startswith("www.") else name


def load_sites(path):
    with open(path, newline="") as f:
        return {site_key(row["site"]): row for row in csv.DictReader(f)}


def ranks_xml(site, row):
    body = "<REQUEST/><STATUS CODE=\"%s\"/>" % ("200" if row else "404")
    if row:
        body += ("<SD><GLOBAL RANK=%s SITE=%s/><DELTA VALUE=%s/><COUNTRY CODE=%s NAME=%s RANK=%s/></SD>"
                 % (quoteattr(row["global_rank"]), quoteattr(site), quoteattr(row["delta"]),
                    quoteattr(row["country_code"]), quoteattr(row["country_name"]), quoteattr(row["local_rank"])))
    return "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<RANKS SITE=%s>%s</RANKS>\n" % (quoteattr(site), body)


class Handler(BaseHTTPRequestHandler):
    sites = {}

    def reply(self, status, body=b"", content_type="text/xml"):
        self.send_response(status)
        self.send_header("Content-Type", content_type)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        if self.command != "HEAD":
            self.wfile.write(body)

    def do_GET(self):
        address = urlsplit(self.path)
        if not address.path.endswith("/data"):
            return self.reply(404, b"not found", "text/plain")
        site = parse_qs(address.query).get("url", [""])[0]
        self.reply(200, ranks_xml(site, self.sites.get(site_key(site))).encode("utf-8"))

    def do_HEAD(self):
        host = urlsplit(self.path).netloc or self.headers.get("Host", "")
        self.reply(200 if site_key(host) in self.sites else 404)


def main():
    port = int(sys.argv[1])
    data = sys.argv[2] if len(sys.argv) > 2 else os.path.join(os.path.dirname(os.path.abspath(__file__)), "sites.csv")
    Handler.sites = load_sites(data)
    server = ThreadingHTTPServer(("127.0.0.1", port), Handler)
    print("rank_service: listening on 127.0.0.1:%d with %d sites" % (port, len(Handler.sites)), flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
