#!/usr/bin/env python3
"""SMS gateway stand-in for this machine: the real gateway can't be had here.

A small HTTP server on 127.0.0.1 that takes the request clsSendSMSviaWinSMS makes
(GET <url>?user=&password=&message=&numbers=), records the number and the message as one
tab-separated line in the log file, and answers as a gateway answers a sent message:
"<number>=<message id>". A request without a number or a message gets an error answer.

    python3 sms_gateway.py --port 8025 --log sms.log
"""
import argparse
import http.server
import itertools
import urllib.parse

message_ids = itertools.count(1)


class Gateway(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        query = urllib.parse.parse_qs(urllib.parse.urlsplit(self.path).query)
        number = query.get("numbers", [""])[0]
        message = query.get("message", [""])[0]
        if number and message:
            with open(self.server.log, "a", encoding="utf-8") as log:
                log.write(number + "\t" + message.replace("\n", " ") + "\n")
            answer = "%s=%d" % (number, next(message_ids))
        else:
            answer = "ERR: a number and a message are required"
        body = answer.encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "text/plain")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == "__main__":
    arguments = argparse.ArgumentParser()
    arguments.add_argument("--port", type=int, default=8025)
    arguments.add_argument("--log", default="sms.log")
    options = arguments.parse_args()
    server = http.server.ThreadingHTTPServer(("127.0.0.1", options.port), Gateway)
    server.log = options.log
    server.serve_forever()
