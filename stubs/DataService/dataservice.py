#!/usr/bin/env python3
"""A stand-in for Yahoo's v8 chart service and for the Firebase REST ticker query, serving the
files under stubs/DataService/data/. Python 3 standard library only.

Usage: python3 dataservice.py [PORT]        (listens on 127.0.0.1, PORT defaults to 18080)

  GET /v8/finance/chart/<SYMBOL>?period1=<unix>&period2=<unix>&interval=1d|1wk|1mo
  GET /v8/finance/chart/<SYMBOL>?range=<N>d|<N>wk|<N>mo|<N>y|ytd|max&interval=1m|5m|...|1d|1wk|1mo
      Daily bars come from data/<SYMBOL>.csv (date,open,high,low,close,adjclose,volume), stamped
      at 14:30 UTC of their date, an empty adjclose sent as null; 1-minute bars from data/<SYMBOL>_1m.csv
      (time,open,high,low,close,volume; time in unix seconds, UTC).
  GET /tickers.json[?orderBy="ticker"&equalTo="AAPL"]
      Entries of data/tickers.json whose field equals the value exactly, as one JSON object.
"""
import csv
import datetime as dt
import json
import os
import re
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, unquote, urlsplit

DATA_DIR = os.path.join(os.path.dirname(os.path.abspath(__file__)), "data")
DEFAULT_PORT = 18080
UTC = dt.timezone.utc
DAILY_INTERVALS = ("1d", "1wk", "1mo")
MINUTE_INTERVALS = {"1m": 1, "2m": 2, "5m": 5, "15m": 15, "30m": 30, "60m": 60, "90m": 90, "1h": 60}
SYMBOL_RE = re.compile(r"^[A-Za-z0-9.^=_-]{1,20}$")
RANGE_RE = re.compile(r"^(\d+)(d|wk|mo|y)$")
NOT_FOUND_MESSAGE = "No data found, symbol may be delisted"


class BadRequest(Exception):
    pass


def chart_error(code, message):
    return {"chart": {"result": None, "error": {"code": code, "message": message}}}


def load_daily(path):
    bars = []
    with open(path, newline="") as f:
        for row in csv.DictReader(f):
            day = dt.date.fromisoformat(row["date"])
            ts = int(dt.datetime(day.year, day.month, day.day, 14, 30, tzinfo=UTC).timestamp())
            bars.append({"t": ts, "o": float(row["open"]), "h": float(row["high"]),
                         "l": float(row["low"]), "c": float(row["close"]),
                         "a": float(row["adjclose"]) if row["adjclose"] else None,
                         "v": int(row["volume"])})
    bars.sort(key=lambda b: b["t"])
    return bars


def load_minutes(path):
    bars = []
    with open(path, newline="") as f:
        for row in csv.DictReader(f):
            bars.append({"t": int(row["time"]), "o": float(row["open"]), "h": float(row["high"]),
                         "l": float(row["low"]), "c": float(row["close"]), "v": int(row["volume"])})
    bars.sort(key=lambda b: b["t"])
    return bars


def utc_date(ts):
    return dt.datetime.fromtimestamp(ts, UTC).date()


def months_back(day, months):
    total = day.year * 12 + (day.month - 1) - months
    year, month = divmod(total, 12)
    month += 1
    last = (dt.date(year + month // 12, month % 12 + 1, 1) - dt.timedelta(days=1)).day
    return dt.date(year, month, min(day.day, last))


def select_range(bars, rng):
    """Bars of the given range, counted back from the newest bar the file holds."""
    if not bars or rng == "max":
        return bars
    newest = utc_date(bars[-1]["t"])
    if rng == "ytd":
        return [b for b in bars if utc_date(b["t"]).year == newest.year]
    m = RANGE_RE.match(rng)
    n, unit = int(m.group(1)), m.group(2)
    if unit == "d":  # the newest n trading days the file holds
        days = sorted({utc_date(b["t"]) for b in bars})[-n:]
        return [b for b in bars if utc_date(b["t"]) >= days[0]]
    if unit == "wk":
        start = newest - dt.timedelta(weeks=n)
    else:
        start = months_back(newest, n * (12 if unit == "y" else 1))
    return [b for b in bars if utc_date(b["t"]) > start]


def aggregate(bars, key):
    """Groups consecutive bars by key: first open, max high, min low, last close (and adjclose),
    summed volume, the first bar's timestamp."""
    out, last_key = [], object()
    for b in bars:
        k = key(b)
        if k != last_key:
            out.append(dict(b))
            last_key = k
        else:
            agg = out[-1]
            agg["h"] = max(agg["h"], b["h"])
            agg["l"] = min(agg["l"], b["l"])
            agg["c"] = b["c"]
            agg["v"] += b["v"]
            if "a" in b:
                agg["a"] = b["a"]
    return out


def chart(symbol, query):
    """Returns (status, body) for a chart request."""
    def param(name):
        values = query.get(name)
        return values[-1] if values else None

    interval = param("interval") or "1d"
    if interval not in DAILY_INTERVALS and interval not in MINUTE_INTERVALS:
        raise BadRequest("Invalid input - interval=%s is not supported. Valid intervals: [%s]"
                         % (interval, ", ".join(list(MINUTE_INTERVALS) + list(DAILY_INTERVALS))))
    p1, p2, rng = param("period1"), param("period2"), param("range")
    if p1 is None and p2 is not None:
        raise BadRequest("period1 is required when period2 is given")
    if p1 is not None:
        try:
            start = int(p1)
            end = int(p2) if p2 is not None else sys.maxsize
        except ValueError:
            raise BadRequest("period1 and period2 must be integer unix timestamps")
        if start > end:
            raise BadRequest("period1 (%d) must not be after period2 (%d)" % (start, end))
        rng = ""
    elif rng is None:
        raise BadRequest("Either period1/period2 or range is required")
    elif rng not in ("max", "ytd") and not (RANGE_RE.match(rng) and int(RANGE_RE.match(rng).group(1)) > 0):
        raise BadRequest("Invalid input - range=%s is not supported. Use <N>d, <N>wk, <N>mo, <N>y, "
                         "ytd or max with N >= 1" % rng)

    symbol = symbol.upper()
    daily = interval in DAILY_INTERVALS
    path = os.path.join(DATA_DIR, symbol + (".csv" if daily else "_1m.csv"))
    if not SYMBOL_RE.match(symbol) or not os.path.isfile(path):
        return 404, chart_error("Not Found", NOT_FOUND_MESSAGE)
    bars = load_daily(path) if daily else load_minutes(path)

    if rng:
        bars = select_range(bars, rng)
    else:
        bars = [b for b in bars if start <= b["t"] <= end]

    if interval == "1wk":
        bars = aggregate(bars, lambda b: utc_date(b["t"]).isocalendar()[:2])
    elif interval == "1mo":
        bars = aggregate(bars, lambda b: utc_date(b["t"]).timetuple()[:2])
    elif not daily and MINUTE_INTERVALS[interval] > 1:
        size = MINUTE_INTERVALS[interval] * 60
        bars = aggregate(bars, lambda b: b["t"] // size)

    result = {
        "meta": {"symbol": symbol, "dataGranularity": interval, "range": rng},
        "timestamp": [b["t"] for b in bars],
        "indicators": {"quote": [{
            "open": [b["o"] for b in bars],
            "high": [b["h"] for b in bars],
            "low": [b["l"] for b in bars],
            "close": [b["c"] for b in bars],
            "volume": [b["v"] for b in bars],
        }]},
    }
    if daily:
        result["indicators"]["adjclose"] = [{"adjclose": [b["a"] for b in bars]}]
    return 200, {"chart": {"result": [result], "error": None}}


def tickers(query):
    """Returns (status, body) for a Firebase REST query on data/tickers.json."""
    with open(os.path.join(DATA_DIR, "tickers.json")) as f:
        entries = json.load(f)
    order_by, equal_to = query.get("orderBy"), query.get("equalTo")
    if equal_to is not None and order_by is None:
        return 400, {"error": "orderBy must be defined when other query parameters are defined"}
    if order_by is None:
        return 200, entries
    try:
        field = json.loads(order_by[-1])
        value = json.loads(equal_to[-1]) if equal_to is not None else None
    except ValueError:
        return 400, {"error": "orderBy and equalTo must be JSON values, e.g. orderBy=\"ticker\""}
    if not isinstance(field, str):
        return 400, {"error": "orderBy must be a string"}
    if equal_to is None:
        return 200, entries
    return 200, {k: v for k, v in entries.items() if isinstance(v, dict) and v.get(field) == value}


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def log_message(self, format, *args):  # quiet
        pass

    def send_json(self, status, body):
        data = json.dumps(body).encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "application/json; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def do_GET(self):
        url = urlsplit(self.path)
        query = parse_qs(url.query, keep_blank_values=True)
        try:
            if url.path.startswith("/v8/finance/chart/"):
                symbol = unquote(url.path[len("/v8/finance/chart/"):])
                try:
                    self.send_json(*chart(symbol, query))
                except BadRequest as e:
                    self.send_json(400, chart_error("Bad Request", str(e)))
            elif url.path == "/tickers.json":
                self.send_json(*tickers(query))
            else:
                self.send_json(404, {"error": "Not found"})
        except Exception as e:  # a broken data file, say: answer rather than drop the connection
            self.send_json(500, {"error": "%s: %s" % (type(e).__name__, e)})


def main():
    try:
        port = int(sys.argv[1]) if len(sys.argv) > 1 else DEFAULT_PORT
    except ValueError:
        sys.exit("usage: dataservice.py [PORT]")
    server = ThreadingHTTPServer(("127.0.0.1", port), Handler)
    print("dataservice listening on http://127.0.0.1:%d/" % port, file=sys.stderr, flush=True)
    try:
        server.serve_forever()
    except KeyboardInterrupt:
        pass
    finally:
        server.server_close()


if __name__ == "__main__":
    main()
