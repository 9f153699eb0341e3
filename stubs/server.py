#!/usr/bin/env python3
"""Stand-in for the setup server and the usage-event server, on 127.0.0.1.

Splits a setup file into as many parts as src/App.config lists in SetupPartUrls and serves each
part at its address; prints each usage event posted to NotifyAddress as "<web user id> <event key>".
The file is the one given on the command line, else the stand-in setup stubs/Setup.cs, built here
with mcs into stubs/bin/Setup.exe.

    python3 stubs/server.py [setup-file]
"""
import os
import subprocess
import sys
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit

HERE = os.path.dirname(os.path.abspath(__file__))
APP_CONFIG = os.path.join(HERE, "..", "src", "App.config")


def read_settings():
    """The part addresses, in order, and the event address from App.config."""
    settings = ET.parse(APP_CONFIG).getroot().find("applicationSettings")[0]
    values = {s.get("name"): s.find("value") for s in settings.findall("setting")}
    parts = [e.text.strip() for e in values["SetupPartUrls"].iter("string")]
    return parts, values["NotifyAddress"].text.strip()


def build_stand_in():
    target = os.path.join(HERE, "bin", "Setup.exe")
    os.makedirs(os.path.dirname(target), exist_ok=True)
    subprocess.run(["mcs", "-out:" + target, os.path.join(HERE, "Setup.cs")], check=True)
    return target


def split(data, count):
    """count consecutive slices of data, the last one taking the remainder."""
    size = len(data) // count
    return [data[i * size:(i + 1) * size if i < count - 1 else len(data)] for i in range(count)]


def main():
    part_urls, notify_url = read_settings()
    setup = sys.argv[1] if len(sys.argv) > 1 else build_stand_in()
    with open(setup, "rb") as f:
        parts = dict(zip((urlsplit(u).path for u in part_urls), split(f.read(), len(part_urls))))
    events_path = urlsplit(notify_url).path
    address = urlsplit(part_urls[0])

    class Handler(BaseHTTPRequestHandler):
        def do_GET(self):
            body = parts.get(urlsplit(self.path).path)
            if body is None:
                self.send_error(404)
                return
            self.send_response(200)
            self.send_header("Content-Type", "application/octet-stream")
            self.send_header("Content-Length", str(len(body)))
            self.end_headers()
            try:
                self.wfile.write(body)
            except (BrokenPipeError, ConnectionResetError):
                pass  # the downloader cancelled

        def do_POST(self):
            length = int(self.headers.get("Content-Length", 0))
            form = parse_qs(self.rfile.read(length).decode("utf-8"), keep_blank_values=True)
            if urlsplit(self.path).path != events_path:
                self.send_error(404)
                return
            print(form.get("id", [""])[0], form.get("event", [""])[0], flush=True)
            self.send_response(200)
            self.send_header("Content-Length", "0")
            self.end_headers()

        def log_message(self, *args):
            pass

    server = ThreadingHTTPServer((address.hostname, address.port), Handler)
    print(f"serving {setup} in {len(parts)} parts on {address.hostname}:{address.port}", flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
