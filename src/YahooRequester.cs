using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace ChebTrendWin
{
    /// <summary>
    /// One bar. tpcl is the typical price, (h + l + c) / 3; sDate is the label the chart shows.
    /// </summary>
    public struct OHLC
    {
        public double o, h, l, c, v, tpcl;
        public DateTime d;
        public string sDate;
    }

    public class Suggestion
    {
        public string exchange { get; set; }
        public string name { get; set; }
        public string symbol { get; set; }
        public string type { get; set; }
    }

    public class FirebaseSuggestion
    {
        public string exchange { get; set; }
        public string ticker { get; set; }
        public string type { get; set; }
    }

    /// <summary>
    /// The first four entries of the time-frame list, as GroupScan and UpdateChart compare them with tf.
    /// </summary>
    public enum EGroupTimeFrame
    {
        eDaily = 0,
        eWeekly = 1,
        eMonthly = 2,
        e1hour = 3
    }

    /// <summary>
    /// The FXCM time-frame list from index 1 on: UpdateChart casts the combo index to it.
    /// </summary>
    public enum EFXCMTimeFrame
    {
        e30min = 1,
        e15min = 2,
        e5min = 3,
        e1min = 4
    }

    /// <summary>
    /// Reads bars from Yahoo's v8 chart service, whose address is the yahoo_url setting. Each
    /// request returns null on success, else the text to show, and leaves ohlcArrReceived as it
    /// was when it fails.
    /// </summary>
    public class YahooRequester
    {
        /// <summary>
        /// The bars of the last request that succeeded, newest first.
        /// </summary>
        public List<OHLC> ohlcArrReceived = new List<OHLC>();
        public List<Suggestion> suggestionList = new List<Suggestion>();

        private static readonly HttpClient client = new HttpClient();

        /// <summary>
        /// The newest count daily, weekly or monthly bars (tf 0, 1, 2) that end at date.
        /// </summary>
        public string request(string symbol, DateTime date, int count, int tf)
        {
            string[] intervals = { "1d", "1wk", "1mo" };
            // Calendar days one bar can take, with room for weekends and holidays.
            int[] days = { 2, 8, 32 };
            long period1 = new DateTimeOffset(date.AddDays(-(count * days[tf] + 10))).ToUnixTimeSeconds();
            long period2 = new DateTimeOffset(date.AddDays(1)).ToUnixTimeSeconds();
            return Fetch(symbol, $"period1={period1}&period2={period2}&interval={intervals[tf]}", count, false);
        }

        /// <summary>
        /// The newest count intraday bars: 5 minutes for tf 3 and 1 minute for tf 4.
        /// </summary>
        public string reqIntra(string symbol, int tf, int count)
        {
            int minutes = tf == 3 ? 5 : 1;
            // A trading day holds 390 minutes.
            int days = count * minutes / 390 + 1;
            return Fetch(symbol, $"range={days}d&interval={minutes}m", count, true);
        }

        /// <summary>
        /// A FOREX pair, asked for as PAIR=X, daily, weekly or monthly.
        /// </summary>
        public string myFxRequest(string pair, DateTime date, int drawCount, int inTime, int tf)
        {
            return request(pair + "=X", date, drawCount + inTime, tf);
        }

        /// <summary>
        /// The hourly bars of a FOREX pair over the last days.
        /// </summary>
        public string MyFxHourlyRequest(string pair, int days)
        {
            return Fetch(pair + "=X", $"range={days}d&interval=1h", int.MaxValue, true);
        }

        /// <summary>
        /// A FOREX pair at the FXCM list's minutes; the pair trades around the clock.
        /// </summary>
        public string requestFXCM(string pair, EFXCMTimeFrame tf, int count)
        {
            int[] minutes = { 0, 30, 15, 5, 1 };
            int days = count * minutes[(int)tf] / 1440 + 1;
            return Fetch(pair + "=X", $"range={days}d&interval={minutes[(int)tf]}m", count, true);
        }

        public bool ChkFx(string pair)
        {
            if (pair.Length == 6 && pair.All(char.IsLetter))
                return true;
            MessageBox.Show("Enter a pair of six letters please, for example EURUSD", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        public string YahooSymbolLookup(string symbol)
        {
            try
            {
                SymbolSuggestionService service = new SymbolSuggestionService();
                suggestionList = Task.Run(() => service.GetSymbols(symbol)).Result;
                return null;
            }
            catch (Exception e)
            {
                return e.GetBaseException().Message;
            }
        }

        public string GoogleSymbolLookup(string symbol)
        {
            return YahooSymbolLookup(symbol);
        }

        private string Fetch(string symbol, string query, int count, bool intraday)
        {
            try
            {
                string url = Properties.Settings.Default.yahoo_url + Uri.EscapeDataString(symbol) + "?" + query;
                // The service sends its error JSON with a failing status, so the body is read
                // whatever the status.
                string json = client.GetAsync(url).Result.Content.ReadAsStringAsync().Result;
                Chart chart = JsonConvert.DeserializeObject<YahooJsonChart>(json).chart;
                if (chart.error != null)
                    return chart.error.message;

                Result result = chart.result[0];
                Quote quote = result.indicators.quote[0];
                List<OHLC> bars = new List<OHLC>();
                for (int i = 0; i < result.timestamp.Count; i++)
                {
                    if (quote.open[i] == null || quote.high[i] == null || quote.low[i] == null || quote.close[i] == null || quote.volume[i] == null)
                        continue;
                    double k = 1;
                    if (Properties.Settings.Default.isUseAdjCls && result.indicators.adjclose != null)
                        k = (result.indicators.adjclose[0].adjclose[i] ?? quote.close[i].Value) / quote.close[i].Value;
                    OHLC bar = default(OHLC);
                    bar.o = quote.open[i].Value * k;
                    bar.h = quote.high[i].Value * k;
                    bar.l = quote.low[i].Value * k;
                    bar.c = quote.close[i].Value * k;
                    bar.v = quote.volume[i].Value;
                    bar.tpcl = (bar.h + bar.l + bar.c) / 3;
                    bar.d = DateTimeOffset.FromUnixTimeSeconds(result.timestamp[i]).LocalDateTime;
                    if (intraday)
                        bar.sDate = $"{bar.d.Day} {bar.d.Hour}:{bar.d.Minute:D2}";
                    else
                        bar.sDate = bar.d.ToShortDateString();
                    bars.Insert(0, bar);
                }
                if (bars.Count > count)
                    bars.RemoveRange(count, bars.Count - count);
                ohlcArrReceived = bars;
                return null;
            }
            catch (Exception e)
            {
                return e.GetBaseException().Message;
            }
        }
    }
}
