/*
 * Classes that mirror the nested JSON of a Yahoo chart response, from the chart object down to its
 * price lists, so that a JSON deserializer can map it. Property names stay lowercase to match the
 * JSON keys.
 */
using System;
using System.Collections.Generic;

namespace ChebTrendWin
{
    public class YahooJsonChart
    {
        public Chart chart { get; set; }
    }

    public class Chart
    {
        public IList<Result> result { get; set; }
        /// <summary>
        /// This holds the error object of the response, whose message the service sends when a
        /// request fails.
        /// </summary>
        public Error error { get; set; }
    }

    public class Result
    {
        /// <summary>
        /// Timestamps are kept as long values, with one for each bar.
        /// </summary>
        public IList<long> timestamp { get; set; }
        public Indicators indicators { get; set; }
    }

    public class Indicators
    {
        public IList<Quote> quote { get; set; }
        public IList<AdjClose> adjclose { get; set; }
    }

    public class Quote
    {
        /// <summary>
        /// Each price list is nullable per element, so a bar with a null value still deserializes.
        /// </summary>
        public IList<Nullable<double>> high { get; set; }
        public IList<Nullable<double>> close { get; set; }
        public IList<Nullable<double>> volume { get; set; }
        public IList<Nullable<double>> open { get; set; }
        public IList<Nullable<double>> low { get; set; }
    }

    public class AdjClose
    {
        /// <summary>
        /// Nullable like the quote values, as the service can send null for a bar.
        /// </summary>
        public IList<Nullable<double>> adjclose { get; set; }
    }

    public class Error
    {
        public string message { get; set; }
    }

}
