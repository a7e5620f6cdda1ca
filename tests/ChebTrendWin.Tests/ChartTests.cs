/*
 * Drives the main window as a user would and checks what the chart then draws. Chart opens the
 * window, sets the last date and clicks a group and a symbol row, which loads the bars and draws
 * candles, trend and oscillator series. The tests then change a list, a toolbar button, a tab or a
 * text box and read the named series back. Several close the window and open a new one, to show
 * that settings, comments and scan marks were stored. ui.Shown collects the messages shown to the
 * user, which most tests expect to stay empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace ChebTrendWin.Tests
{
    /// <summary>
    /// The chart jobs, through the main window, with the stand-in data service's bars.
    /// </summary>
    public class ChartTests
    {
        /// <summary>
        /// The bars end on this date unless a test picks another, and labels are checked against
        /// it.
        /// </summary>
        private static readonly DateTime LastBar = new DateTime(2026, 12, 11);

        /// <summary>
        /// Opens the seed group and charts one of its symbols: 0 AAPL, 1 MSFT, 2 GOOG.
        /// </summary>
        internal static MainForm Chart(int symbolRow)
        {
            MainForm form = MainWindowTests.Open();
            // The date is set before the clicks, so the first drawing already ends on it.
            form.datePicker.Value = LastBar;
            // Clicking a cell of the groups grid and then of the symbols grid selects the rows to
            // chart.
            Ui.ClickCell(form.groupsGridView, 1, 0);
            Ui.ClickCell(form.symbolsGridView, 2, symbolRow);
            return form;
        }

        private static int Drawn(MainForm form, string series)
        {
            // A series may hold empty points where it has no value, and only the other points are
            // drawn.
            return form.chart.Series[series].Points.Count(p => !p.IsEmpty);
        }

        private static string LastLabel(MainForm form)
        {
            DataPointCollection points = form.chart.Series["ohlc"].Points;
            // The last point is the newest bar, and its axis label is that bar's date or time.
            return points[points.Count - 1].AxisLabel;
        }

        [Fact]
        public void ClickingASymbolDrawsItsCandlesTrendAndOscillator()
        {
            Ui.Run(ui =>
            {
                MainForm form = Chart(0);
                Assert.Empty(ui.Shown);
                Series ohlc = form.chart.Series["ohlc"];
                Assert.Equal(200, ohlc.Points.Count);
                Assert.Equal(SeriesChartType.Candlestick, ohlc.ChartType);
                Assert.Equal(LastBar.ToShortDateString(), LastLabel(form));
                // Candlestick Y values are ordered high, low, open, close, so the high must top
                // open and close and the low lie under both.
                double[] y = ohlc.Points[199].YValues;
                Assert.True(y[0] >= Math.Max(y[2], y[3]) && y[1] <= Math.Min(y[2], y[3]));
                Assert.Equal(200, Drawn(form, "Cheb"));
                // The SuperSignal series draws nothing until it is switched on, as
                // SarAndSuperSignalAddTheirSeries does.
                Assert.Equal(0, Drawn(form, "Cheb1"));
                Assert.Equal(200, Drawn(form, "Osc1"));
                Assert.Equal("Yahoo", form.lblDatSource.Text);
                form.Close();
            });
        }

        [Fact]
        public void EachIndicatorDrawsItsLines()
        {
            Ui.Run(ui =>
            {
                MainForm form = Chart(0);
                // Entry i is how many of Line1 to Line7 indicator i fills; the others draw
                // nothing.
                int[] lines = { 0, 2, 3, 7, 3, 1 };
                for (int indi = 0; indi < lines.Length; indi++)
                {
                    form.indiList.SelectedIndex = indi;
                    // Choosing an entry stores its index in the settings at once.
                    Assert.Equal(indi, Properties.Settings.Default.indi);
                    for (int i = 1; i <= 7; i++)
                        Assert.Equal(i <= lines[indi] ? 200 : 0, Drawn(form, "Line" + i));
                    // The AD line leaves the price's axis.
                    Assert.Equal(indi == 5 ? AxisType.Primary : AxisType.Secondary, form.chart.Series["Line1"].YAxisType);
                }
                Assert.Empty(ui.Shown);
                form.Close();
            });
        }

        [Fact]
        public void EachOscillatorDrawsItsLines()
        {
            Ui.Run(ui =>
            {
                MainForm form = Chart(0);
                // Entry i is how many of Osc1 to Osc4 oscillator i fills.
                int[] lines = { 3, 2, 3, 3, 4, 3, 1, 3, 1, 1, 4, 1, 3, 3 };
                for (int osc = 0; osc < lines.Length; osc++)
                {
                    form.oscList.SelectedIndex = osc;
                    for (int i = 1; i <= 4; i++)
                        Assert.Equal(i <= lines[osc], Drawn(form, "Osc" + i) > 0);
                }
                // The last choice, index 13, is the one stored.
                Assert.Equal(13, Properties.Settings.Default.osc);
                form.Close();
            });
        }

        [Fact]
        public void TheTimeFramesRedrawWithTheirBars()
        {
            Ui.Run(ui =>
            {
                MainForm form = Chart(0);
                form.tfList.SelectedIndex = 1;
                // Coarser frames give fewer bars from the same data, and the last label moves back
                // to the start of the period holding the last bar. The ranges leave room for how
                // the periods fall.
                Assert.InRange(form.chart.Series["ohlc"].Points.Count, 100, 106);
                Assert.Equal(new DateTime(2026, 12, 7).ToShortDateString(), LastLabel(form));
                form.tfList.SelectedIndex = 2;
                Assert.InRange(form.chart.Series["ohlc"].Points.Count, 24, 26);
                Assert.Equal(new DateTime(2026, 12, 1).ToShortDateString(), LastLabel(form));
                form.tfList.SelectedIndex = 3;
                Assert.Equal(78, form.chart.Series["ohlc"].Points.Count);
                // Intraday frames label points with the day of the month and a clock time, not a
                // date.
                Assert.Matches(@"^11 \d+:55$", LastLabel(form));
                form.tfList.SelectedIndex = 4;
                Assert.Equal(200, form.chart.Series["ohlc"].Points.Count);
                Assert.Matches(@"^11 \d+:59$", LastLabel(form));
                // The last frame chosen is the one stored.
                Assert.Equal(4, Properties.Settings.Default.tf);
                Assert.Empty(ui.Shown);
                form.Close();
            });
        }

        [Fact]
        public void AnEarlierDateEndsTheChartThere()
        {
            Ui.Run(ui =>
            {
                MainForm form = Chart(0);
                form.datePicker.Value = new DateTime(2026, 6, 1);
                Assert.Equal(new DateTime(2026, 6, 1).ToShortDateString(), LastLabel(form));
                // The picked date ends the chart, but the window still shows 200 bars.
                Assert.Equal(200, form.chart.Series["ohlc"].Points.Count);
                form.Close();
            });
        }

        [Fact]
        public void TheToolbarButtonsChangeTheDrawing()
        {
            Ui.Run(ui =>
            {
                MainForm form = Chart(0);
                form.btnCandleOrOhlc.PerformClick();
                // The button switches candles to open-high-low-close bars, and its text then names
                // the mode it would switch back to.
                Assert.Equal(SeriesChartType.Stock, form.chart.Series["ohlc"].ChartType);
                Assert.Equal("Candle", form.btnCandleOrOhlc.Text);

                double[] cheb = form.chart.Series["Cheb"].Points.Select(p => p.YValues[0]).ToArray();
                // Switching to the Kalman trend redraws the same 200 bars with different values.
                form.btnChebOKalman.PerformClick();
                Assert.True(Properties.Settings.Default.isKalman);
                Assert.Equal("Chebyshev", form.btnChebOKalman.Text);
                Assert.Equal(200, Drawn(form, "Cheb"));
                Assert.NotEqual(cheb, form.chart.Series["Cheb"].Points.Select(p => p.YValues[0]).ToArray());

                // The Fourier extrapolation adds predicted bars after the last one received.
                form.fourierToggle.PerformClick();
                Assert.True(Properties.Settings.Default.is_fourier);
                // Parsing the label relies on the short date format reading back in the same
                // culture.
                Assert.True(DateTime.Parse(LastLabel(form)) > LastBar);
                // The window stays at 200 points, so the predicted bars push the oldest ones off.
                Assert.Equal(200, form.chart.Series["ohlc"].Points.Count);
                Assert.Empty(ui.Shown);
                form.Close();
            });
        }

        [Fact]
        public void SarAndSuperSignalAddTheirSeries()
        {
            Ui.Run(ui =>
            {
                MainForm form = Chart(0);
                Assert.Empty(form.chart.Series["SAR"].Points);
                // The options are on the second tab, and going back to the first tab is what
                // redraws.
                form.tabCtrlMain.SelectedIndex = 1;
                form.chkSAR.Checked = true;
                form.chkSSignal.Checked = true;
                form.tabCtrlMain.SelectedIndex = 0;
                // The SAR may lack a value for its first bar, hence 199.
                Assert.InRange(Drawn(form, "SAR"), 199, 200);
                for (int i = 1; i <= 3; i++)
                    Assert.Equal(200, Drawn(form, "Cheb" + i));
                form.Close();
            });
        }

        [Fact]
        public void ASettingIsClampedAppliedOnTheWayBackAndKept()
        {
            Ui.Run(ui =>
            {
                MainForm form = Chart(0);
                form.tabCtrlMain.SelectedIndex = 1;
                // A length below 20 is raised to 20, and the box shows the clamped value.
                Ui.Validate(form.txtChebLen, "5");
                Assert.Equal("20", form.txtChebLen.Text);
                // Text that does not parse changes nothing.
                Ui.Validate(form.txtRSIperiod, "");
                Assert.Equal(14, Properties.Settings.Default.rsi_period);
                // The SuperSignal order may not exceed the trend's.
                Ui.Validate(form.txtSSord, "25");
                // The order is cut to the trend's order, 8 here.
                Assert.Equal(8, Properties.Settings.Default.ss_order);
                Ui.Validate(form.txtChebOrd, "3");
                // Lowering the trend's order to 3 pulls the SuperSignal order down with it.
                Assert.Equal(3, Properties.Settings.Default.ss_order);
                form.tabCtrlMain.SelectedIndex = 0;
                // The chart now shows as many bars as the trend length, 20.
                Assert.Equal(20, form.chart.Series["ohlc"].Points.Count);
                form.Close();

                // Reload reads the stored settings back, so the reopened window shows only what
                // was saved.
                Properties.Settings.Default.Reload();
                form = MainWindowTests.Open();
                Assert.Equal("20", form.txtChebLen.Text);
                Assert.Equal("3", form.txtChebOrd.Text);
                form.Close();
            });
        }

        [Fact]
        public void TheFastDBoxStoresItsOwnValue()
        {
            Ui.Run(ui =>
            {
                MainForm form = MainWindowTests.Open();
                form.fastKperiod.Text = "14";
                // The fast K text is set without validating it, and the fast D value must not be
                // taken from it.
                Ui.Validate(form.fastDperiod, "7");
                Assert.Equal(7, Properties.Settings.Default.fastd_period);
                Assert.Equal("14", form.fastKperiod.Text);
                Ui.Validate(form.fastDperiod, "1");
                // A period of 1 is raised to 2 and written back into the box; Trim allows for
                // padding in the text.
                Assert.Equal(2, Properties.Settings.Default.fastd_period);
                Assert.Equal("2", form.fastDperiod.Text.Trim());
                form.Close();
            });
        }

        [Fact]
        public void TheCommentTypedForASymbolIsSaved()
        {
            Ui.Run(ui =>
            {
                MainForm form = Chart(1);
                form.txtComment.Text = "earnings soon";
                // Ui.Raise calls the protected OnValidating method, which is where the comment is
                // saved.
                Ui.Raise(form.txtComment, "OnValidating", new CancelEventArgs());
                form.Close();

                form = Chart(1);
                Assert.Equal("earnings soon", form.txtComment.Text);
                Ui.ClickCell(form.symbolsGridView, 2, 0);
                // Another symbol shows its own empty comment, not the last one typed.
                Assert.Equal("", form.txtComment.Text);

                // Sorted by symbol from the end, the first row is MSFT, and its comment is the
                // one shown and saved.
                form.symbolsGridView.Sort(form.symbolsGridView.Columns["symbol"], ListSortDirection.Descending);
                Ui.ClickCell(form.symbolsGridView, 2, 0);
                // The comment follows the symbol, not the row position.
                Assert.Equal("earnings soon", form.txtComment.Text);
                form.txtComment.Text = "split";
                Ui.Raise(form.txtComment, "OnValidating", new CancelEventArgs());
                form.Close();

                // A comment saved by the symbol's row id.
                new MySqlite().UpdateSymbComment(3, "no bars");
                form = Chart(1);
                Assert.Equal("split", form.txtComment.Text);
                Ui.ClickCell(form.symbolsGridView, 2, 0);
                Assert.Equal("", form.txtComment.Text);
                Ui.ClickCell(form.symbolsGridView, 2, 2);
                // Row id 3 is the symbol shown in row 2.
                Assert.Equal("no bars", form.txtComment.Text);
                form.Close();
            });
        }

        [Fact]
        public void TheScanWritesBuyAndSellMarks()
        {
            Ui.Run(ui =>
            {
                MainForm form = MainWindowTests.Open();
                form.datePicker.Value = LastBar;
                Ui.ClickCell(form.groupsGridView, 1, 0);
                // A row of a feed that the scan has no branch for, after a row that succeeds.
                MySqlite db = Ui.Field<MySqlite>(form, "mySqlite");
                db.dataSet.Tables["Symbols"].Rows[2]["datafeed"] = "Google";
                // Writing through the adapter stores the change, so the scan reads it.
                db.symbolsDataAdapter.Update(db.dataSet, "Symbols");
                // btnZip runs the scan over the group's symbols and saves a mark for each one that
                // succeeds.
                form.btnZip.PerformClick();
                form.Close();

                form = MainWindowTests.Open();
                Ui.ClickCell(form.groupsGridView, 1, 0);
                List<string> signals = MainWindowTests.Column(form.symbolsGridView, "signal");
                Assert.Contains(signals[0], new[] { "▲", "▼" });
                Assert.Contains(signals[1], new[] { "▲", "▼" });
                // The row whose feed the scan cannot handle gets no mark, while the rows before it
                // still get theirs.
                Assert.Equal("", signals[2]);
                form.Close();
            });
        }

        [Fact]
        public void HoveringABarShowsItsPrices()
        {
            Ui.Run(ui =>
            {
                MainForm form = Chart(0);
                var chart = form.chart;
                DataPoint bar = null;
                int x = 0, y = 0;
                // Stepping 2 pixels at a time, the search looks for a point with four Y values,
                // which is a candle and not a line point.
                for (x = 0; x < chart.Width && bar == null; x += 2)
                    for (y = 0; y < chart.Height && bar == null; y += 2)
                    {
                        HitTestResult hit = chart.HitTest(x, y);
                        if (hit.ChartElementType == ChartElementType.DataPoint && ((DataPoint)hit.Object).YValues.Length == 4)
                            bar = (DataPoint)hit.Object;
                    }
                Assert.NotNull(bar);
                // Both loops step once more after the hit before their conditions stop them, so x
                // - 2 and y - 2 are the hit point.
                Ui.Raise(chart, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, x - 2, y - 2, 0));
                ToolTip tip = Ui.Field<ToolTip>(form, "tooltip");
                Control window = Ui.Field<Control>(tip, "tooltip_window");
                // The tooltip reads the label, then open, high, low and close, taken from Y values
                // 2, 0, 1 and 3.
                Assert.Equal(string.Format("{0} o{1:N2} h{2:N2} l{3:N2} c{4:N2}", bar.AxisLabel, bar.YValues[2], bar.YValues[0], bar.YValues[1], bar.YValues[3]), window.Text);
                form.Close();
            });
        }

        [Fact]
        public void ASymbolWithoutBarsShowsTheServicesError()
        {
            Ui.Run(ui =>
            {
                MainForm form = Chart(2);
                // The service's message is shown once, and no candles are drawn.
                Assert.Equal(new[] { "Error: No data found, symbol may be delisted" }, ui.Shown);
                Assert.Empty(form.chart.Series["ohlc"].Points);
                form.Close();
            });
        }
    }
}
