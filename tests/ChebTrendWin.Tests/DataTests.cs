/*
 * Drives the add-symbol dialog and the YahooRequester against the data service that Ui.Run starts,
 * then checks the symbol grid, the SQLite rows and the bars. AddSymbol opens the first group,
 * installs an Answer that feeds the dialog one step per timer pass, and clicks the add button.
 * Stored then reads the row back through a new MySqlite. Every test runs inside Ui.Run, so a
 * settings change such as isUseAdjCls or the service address lasts only for that test, and message
 * box texts collect in ui.Shown for the assertions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ChebTrendWin.Tests
{
    /// <summary>
    /// Adding symbols with their suggestions, and the bars YahooRequester reads, from the
    /// stand-in data service.
    /// </summary>
    public class DataTests
    {
        /// <summary>
        /// Opens the seed group and the add-symbol dialog, which the steps then work: each step
        /// runs once, on the dialog, while it is open, and Close ends it.
        /// </summary>
        private static MainForm AddSymbol(Ui ui, params Action<addSymbol>[] steps)
        {
            MainForm form = MainWindowTests.Open();
            Ui.ClickCell(form.groupsGridView, 1, 0);
            // next indexes the step to run. busy stays set while a step runs, because the answer
            // timer keeps ticking inside any message box the step opens and would otherwise start
            // the next step on top of it.
            int next = 0;
            bool busy = false;
            ui.Answer = dialog =>
            {
                addSymbol add = dialog as addSymbol;
                // Other modal forms, such as message boxes, get false, so Ui answers them by
                // default. While a step is running, true leaves the dialog open and untouched.
                if (add == null || busy)
                    return add != null;
                busy = true;
                // The step runs from the dialog's message queue, so that the message boxes it
                // opens are answered too.
                add.BeginInvoke(new Action(() =>
                {
                    // Once the steps are used up, Cancel closes the dialog. With one step, the
                    // first pass runs it and the next pass cancels.
                    if (next < steps.Length)
                        steps[next++](add);
                    else
                        Ui.Field<Button>(add, "btnCancel").PerformClick();
                    busy = false;
                }));
                // true keeps Ui from closing the dialog itself.
                return true;
            };
            // The click comes back only after the dialog has closed, which is why ui.Shown already
            // holds the dialog's messages when AddSymbol returns.
            form.btnAddSymbol.PerformClick();
            return form;
        }

        private static void Type(addSymbol add, string text)
        {
            Ui.Field<TextBox>(add, "txtSymbol").Text = text;
        }

        private static void Add(addSymbol add)
        {
            Ui.Field<Button>(add, "btnAddYahoo").PerformClick();
        }

        private static DataRow Stored(string symbol)
        {
            // A new MySqlite reads group 1 from the database, so this sees what was saved rather
            // than what the form holds. SingleOrDefault gives null for an absent symbol and throws
            // if the symbol appears twice.
            MySqlite db = new MySqlite();
            db.SymbolsByGroups(1);
            return db.dataSet.Tables["Symbols"].Select($"symbol = '{symbol}'").SingleOrDefault();
        }

        [Fact]
        public void ASuggestionPickedForATypedTickerIsStoredWithItsExchangeAndName()
        {
            Ui.Run(ui =>
            {
                List<object> listed = null;
                // Types the ticker, keeps the list shown and adds its first item.
                Func<string, MainForm> pickFirst = ticker => AddSymbol(ui, add =>
                {
                    Type(add, ticker);
                    ListBox list = Ui.Field<ListBox>(add, "lstYahooSugg");
                    // The items are copied while the dialog is open, for the assertion made after
                    // it closes.
                    listed = list.Items.Cast<object>().ToList();
                    list.SelectedIndex = 0;
                    Add(add);
                });
                MainForm form = pickFirst("TSLA");
                Assert.Equal(new object[] { "TSLA - Equity" }, listed);
                Assert.Contains("TSLA", MainWindowTests.Column(form.symbolsGridView, "symbol"));
                form.Close();

                DataRow row = Stored("TSLA");
                Assert.Equal("NASDAQ", row["exch"]);
                Assert.Equal("Tesla, Inc.", row["descr"]);
                Assert.Equal("Yahoo", row["datafeed"]);
                // No message box opened along the way.
                Assert.Empty(ui.Shown);

                // The list leaves out a suggestion without an exchange; the one picked is stored.
                form = pickFirst("IBM");
                Assert.Equal(new object[] { "IBM - Equity" }, listed);
                form.Close();
                row = Stored("IBM");
                Assert.Equal("NYSE", row["exch"]);
                Assert.Equal("International Business Machines Corporation", row["descr"]);
            });
        }

        [Fact]
        public void ATypedTickerWithNothingSelectedIsAddedAsAYahooSymbol()
        {
            Ui.Run(ui =>
            {
                MainForm form = AddSymbol(ui, add => { Type(add, "ZZZ"); Add(add); });
                form.Close();
                DataRow row = Stored("ZZZ");
                Assert.Equal("Yahoo", row["datafeed"]);
                // With no suggestion picked, no exchange is stored, so the column is null in the
                // database.
                Assert.Equal(DBNull.Value, row["exch"]);
            });
        }

        [Fact]
        public void AnEmptyBoxWarnsAndCloseAddsNothing()
        {
            Ui.Run(ui =>
            {
                // The one step clicks Add on an empty box, giving the first warning. The next pass
                // finds no step and cancels, giving the second.
                MainForm form = AddSymbol(ui, Add);
                Assert.Equal(new[] { "Warning: Enter the symbol please", "Warning: Nothing added" }, ui.Shown);
                // The seed group still holds its three symbols.
                Assert.Equal(3, form.symbolsGridView.Rows.Count);
                form.Close();
            });
        }

        [Fact]
        public void ASymbolTheDatabaseHoldsShowsTheDatabasesError()
        {
            Ui.Run(ui =>
            {
                // AAPL is already in the seed group, so the insert breaks the table's unique
                // constraint and the database's message is shown in the box.
                MainForm form = AddSymbol(ui, add => { Type(add, "AAPL"); Add(add); });
                Assert.Single(ui.Shown);
                Assert.StartsWith("Error: ", ui.Shown[0]);
                Assert.Contains("UNIQUE constraint failed", ui.Shown[0]);
                Assert.Equal(new[] { "AAPL", "MSFT", "GOOG" }, MainWindowTests.Column(form.symbolsGridView, "symbol"));
                form.Close();
            });
        }

        [Fact]
        public void ARequestGivesTheNewestBarsEndingAtTheDateNewestFirst()
        {
            Ui.Run(ui =>
            {
                YahooRequester yahoo = new YahooRequester();
                // null means success, and the bars land in ohlcArrReceived. The newest bar falls
                // on the requested end date and the rest go back in time.
                Assert.Null(yahoo.request("AAPL", new DateTime(2026, 6, 1), 30, 0));
                List<OHLC> bars = yahoo.ohlcArrReceived;
                Assert.Equal(30, bars.Count);
                Assert.Equal(new DateTime(2026, 6, 1), bars[0].d.Date);
                // Each neighbouring pair must have strictly falling dates, so no day repeats and
                // the order is newest first.
                Assert.True(bars.Zip(bars.Skip(1), (newer, older) => newer.d > older.d).All(b => b));
                // tpcl is the mean of high, low and close, compared to nine decimals.
                Assert.Equal((bars[0].h + bars[0].l + bars[0].c) / 3, bars[0].tpcl, 9);
                // sDate follows the thread culture, which Ui.Run sets to invariant.
                Assert.Equal(bars[0].d.ToShortDateString(), bars[0].sDate);
            });
        }

        [Fact]
        public void AdjustedClosesScaleEveryPriceOfTheirBar()
        {
            Ui.Run(ui =>
            {
                YahooRequester yahoo = new YahooRequester();
                Assert.Null(yahoo.request("AAPL", new DateTime(2026, 6, 1), 30, 0));
                OHLC plain = yahoo.ohlcArrReceived[0];
                // Ui.Run resets the settings before each test, so this switch stays within this
                // test.
                Properties.Settings.Default.isUseAdjCls = true;
                Assert.Null(yahoo.request("AAPL", new DateTime(2026, 6, 1), 30, 0));
                OHLC adjusted = yahoo.ohlcArrReceived[0];
                // k is the ratio of adjusted to plain close for the newest bar. Open, high and low
                // must be scaled by the same k, while volume stays as it was.
                double k = adjusted.c / plain.c;
                Assert.InRange(k, 0.99, 0.9999);
                Assert.Equal(plain.o * k, adjusted.o, 9);
                Assert.Equal(plain.h * k, adjusted.h, 9);
                Assert.Equal(plain.l * k, adjusted.l, 9);
                Assert.Equal(plain.v, adjusted.v);

                // A bar whose adjusted close is null keeps its prices; the bars around it are read.
                Assert.Null(yahoo.request("MSFT", new DateTime(2026, 4, 15), 30, 0));
                // Thirty bars still come back, so the bar with a null adjusted close neither stops
                // the read nor is dropped.
                Assert.Equal(30, yahoo.ohlcArrReceived.Count);
                Assert.Equal(471.08, yahoo.ohlcArrReceived[0].c, 9);
                Assert.Equal(468.63, yahoo.ohlcArrReceived[1].c, 9);
            });
        }

        [Fact]
        public void AFailedRequestReturnsItsErrorAndKeepsTheBars()
        {
            Ui.Run(ui =>
            {
                YahooRequester yahoo = new YahooRequester();
                // reqIntra also returns null on success and fills ohlcArrReceived, here with 20
                // bars.
                Assert.Null(yahoo.reqIntra("AAPL", 3, 20));
                List<OHLC> bars = yahoo.ohlcArrReceived;
                Assert.Equal(20, bars.Count);
                // A failed request returns the service's message and leaves the earlier list in
                // place as the very same instance.
                Assert.Equal("No data found, symbol may be delisted", yahoo.request("GOOG", new DateTime(2026, 6, 1), 30, 0));
                Assert.Same(bars, yahoo.ohlcArrReceived);

                // Nothing listens on port 1.
                Properties.Settings.Default["yahoo_url"] = new UriBuilder(Properties.Settings.Default.yahoo_url) { Port = 1 }.ToString();
                // With nothing listening, the connection failure comes back as a non-empty string
                // rather than as an exception.
                Assert.False(string.IsNullOrEmpty(yahoo.reqIntra("AAPL", 4, 20)));
                Assert.Same(bars, yahoo.ohlcArrReceived);
            });
        }
    }
}
