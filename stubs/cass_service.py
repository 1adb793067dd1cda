# Stands in for the CASS address service: GET /?city=X answers the rows of addresses.csv in city X.
import csv, json, os, sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import parse_qs, urlparse

CSV = os.path.join(os.path.dirname(os.path.abspath(__file__)), 'addresses.csv')


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        city = parse_qs(urlparse(self.path).query).get('city', [''])[0].lower()
        with open(CSV, newline='') as f:
            rows = [row for row in csv.DictReader(f) if row['City'].lower() == city]
        body = json.dumps({'Responses': rows}).encode()
        self.send_response(200)
        self.send_header('Content-Type', 'application/json')
        self.end_headers()
        self.wfile.write(body)


HTTPServer(('127.0.0.1', int(sys.argv[1])), Handler).serve_forever()
