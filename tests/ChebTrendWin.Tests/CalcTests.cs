/*
 * Checks Calc's indicator outputs against values worked by hand or against direct calls to Core on
 * the same prices. Bars builds newest-first bar lists from oldest-first closes. Wave gives a
 * drifting sine long enough for the oscillators with long lookbacks. Each test sets the shared
 * settings it needs before making a Calc, and the constructor resets them so no test inherits
 * another's values. Calc's lines come out oldest first, and Core's arrays are packed from index 0,
 * so [count-1] is the newest value; chebLines run newest first, like the bars.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TicTacTec.TA.Library;
using Xunit;

namespace ChebTrendWin.Tests
{
    /// <summary>
    /// Calc's overlays, oscillators and trend, through the TA-Lib stand-in, on bars made here.
    /// </summary>
    public class CalcTests
    {
        /// <summary>
        /// These are the application's process-wide settings, read by Calc as well as the tests, so
        /// a change made in one test lasts until something resets it.
        /// </summary>
        private static Properties.Settings Settings
        {
            get { return Properties.Settings.Default; }
        }

        public CalcTests()
        {
            // xUnit makes a new instance for each test, so this reset gives every test the default
            // settings.
            Settings.Reset();
        }

        /// <summary>
        /// Bars newest first, as YahooRequester gives them, from their closes oldest first.
        /// </summary>
        internal static List<OHLC> Bars(IEnumerable<double> closes)
        {
            List<OHLC> bars = new List<OHLC>();
            int i = 0;
            foreach (double c in closes)
            {
                OHLC bar = default(OHLC);
                bar.c = c;
                // The open steps through 0.5, 0.25 and 0 below the close on a cycle of three, so
                // the bars are not all flat.
                bar.o = c - 0.5 + (i % 3) * 0.25;
                // The high sits 1 to 2.5 above the larger of open and close, and the low 1 to 2.2
                // below the smaller. Every bar is therefore a valid range, and the ranges vary,
                // which keeps true range and directional movement from being constant.
                bar.h = Math.Max(bar.o, c) + 1 + (i % 4) * 0.5;
                bar.l = Math.Min(bar.o, c) - 1 - (i % 5) * 0.3;
                // Volume rises by 10 a bar, so each bar's volume is distinct and can show which
                // bar a value belongs to.
                bar.v = 1000 + 10 * i;
                bar.tpcl = (bar.h + bar.l + bar.c) / 3;
                // Bars fall on consecutive days, counting from the oldest.
                bar.d = new DateTime(2026, 1, 1).AddDays(i);
                bar.sDate = bar.d.ToShortDateString();
                // Inserting at the front reverses the order: the last close given becomes bars[0],
                // the newest bar.
                bars.Insert(0, bar);
                i++;
            }
            return bars;
        }

        private static List<OHLC> Wave(int count)
        {
            // A sine with a period of about 44 bars and an amplitude of 10, on a rise of 0.1 a
            // bar, gives turns both up and down.
            return Bars(Enumerable.Range(0, count).Select(i => 100 + 10 * Math.Sin(i / 7.0) + i * 0.1));
        }

        [Fact]
        public void MovingAveragesFollowTheirTypeAndPeriod()
        {
            Settings.datasource = 3;
            Settings.ma_num = 2;
            Settings.ma0_period = 3;
            Settings.ma0_type = 0;
            Settings.ma1_period = 3;
            Settings.ma1_type = 1;
            Calc calc = new Calc();
            Assert.True(calc.CalcMA(Bars(new double[] { 1, 2, 3, 10, 5 })));
            // Period 3 on closes 1, 2, 3, 10, 5 gives simple averages of (1+2+3)/3 = 2, (2+3+10)/3
            // = 5 and (3+10+5)/3 = 6, oldest first.
            Assert.Equal(new[] { 2.0, 5.0, 6.0 }, calc.lines[0]);
            // EMA(3) starts at the SMA and then moves half way to each close.
            Assert.Equal(new[] { 2.0, 6.0, 5.5 }, calc.lines[1]);
            // ma_num is 2, so only two lines are filled.
            Assert.Empty(calc.lines[2]);
            Assert.Equal("EMA(3)", calc.getMAstring(1));
        }

        [Fact]
        public void BollingerBandsAreTheAverageAndItsDeviations()
        {
            Calc calc = new Calc();
            Assert.True(calc.CalcBB(Bars(new double[] { 1, 2, 3 }), 3, 2, 0));
            // This is the population deviation of 1, 2, 3: squared distances 1, 0 and 1, over 3,
            // give 2/3.
            double dev = Math.Sqrt(2.0 / 3);
            Assert.Equal(2 + 2 * dev, calc.lines[0].Single(), 9);
            Assert.Equal(2, calc.lines[1].Single(), 9);
            Assert.Equal(2 - 2 * dev, calc.lines[2].Single(), 9);
        }

        [Fact]
        public void PercentBStandsThePriceOfABarBetweenItsOwnBands()
        {
            double[] closes = { 10, 11, 12, 11, 15, 9 };
            Calc calc = new Calc();
            Assert.True(calc.CalcBBprcB(Bars(closes), 3, 2, 0, false));
            // The newest bar: 9 against the bands of 11, 15, 9.
            double mean = 35 / 3.0;
            double dev = Math.Sqrt(((11 - mean) * (11 - mean) + (15 - mean) * (15 - mean) + (9 - mean) * (9 - mean)) / 3);
            // Six closes with period 3 leave four values.
            Assert.Equal(4, calc.oscLines[0].Count);
            // %B is (price - lower) / (upper - lower) times 100, and the band width is 4
            // deviations, 2 on each side.
            Assert.Equal(100 * (9 - (mean - 2 * dev)) / (4 * dev), calc.oscLines[0].Last(), 9);
            // The line form puts the middle at 0 and the bands at +-100.
            Assert.True(calc.CalcBBprcB(Bars(closes), 3, 2, 0, true));
            Assert.Equal(100 * (9 - mean) / (2 * dev), calc.oscLines[0].Last(), 9);
        }

        [Fact]
        public void RsiUsesWildersAverages()
        {
            Settings.rsi_period = 5;
            double[] closes = { 44, 45, 43, 46, 47, 45, 48 };
            Calc calc = new Calc();
            Assert.True(calc.CalcRSI(Bars(closes)));
            // Gains 1, 0, 3, 1, 0 and losses 0, 2, 0, 0, 2 average 1 and 0.8.
            double first = 100 - 100 / (1 + 1.0 / 0.8);
            // After the first average, each step is Wilder's: the old average times 4, plus the
            // new change, over 5. The next change is a gain of 3, so the gain average becomes 1.4
            // and the loss average 0.64.
            double gain = (1.0 * 4 + 3) / 5, loss = 0.8 * 4 / 5;
            Assert.Equal(Math.Round(first, 9), Math.Round(calc.oscLines[1][0], 9));
            Assert.Equal(Math.Round(100 - 100 / (1 + gain / loss), 9), Math.Round(calc.oscLines[1][1], 9));
            // oscLines[0] holds the constant level of 70 at every point.
            Assert.All(calc.oscLines[0], v => Assert.Equal(70, v));
        }

        [Fact]
        public void TheChaikinVolumeLineBelongsToTheOscillatorsBars()
        {
            List<OHLC> bars = Wave(40);
            Calc calc = new Calc();
            Assert.True(calc.CalcADOSC(bars));
            // Volumes run 1000 + 10i oldest first, so matching the newest and the oldest
            // oscillator bar shows that the volume line covers exactly the newest Count bars.
            Assert.Equal(bars[0].v, calc.oscLines[0].Last());
            Assert.Equal(bars[calc.oscLines[0].Count - 1].v, calc.oscLines[0].First());
        }

        [Fact]
        public void AdxLinesStandAtTheSameBars()
        {
            Settings.adx_period = 5;
            List<OHLC> bars = Wave(40);
            // Core takes arrays oldest first, so the newest-first bars are reversed before the
            // direct calls.
            double[] h = bars.Select(b => b.h).Reverse().ToArray();
            double[] l = bars.Select(b => b.l).Reverse().ToArray();
            double[] c = bars.Select(b => b.c).Reverse().ToArray();
            double[] plus = new double[40], minus = new double[40];
            int beg, count;
            Core.PlusDI(0, 39, h, l, c, 5, out beg, out count, plus);
            Core.MinusDI(0, 39, h, l, c, 5, out beg, out count, minus);

            Calc calc = new Calc();
            Assert.True(calc.CalcADX(bars));
            // Core packs its output from index 0, so [count-1] is the value for the newest bar.
            Assert.Equal(plus[count - 1], calc.oscLines[0].Last());
            Assert.Equal(minus[count - 1], calc.oscLines[1].Last());
            Assert.Equal(calc.oscLines[2].Count, calc.oscLines[0].Count);
        }

        [Fact]
        public void FbbBandsStandAroundTheAverageOfTheirOwnBar()
        {
            Settings.fbb_period = 5;
            List<OHLC> bars = Wave(30);
            Calc calc = new Calc();
            Assert.True(calc.CalcFBB(bars));
            // lines[0] is a 5-bar average of closes. Its newest value uses bars 0 to 4, and its
            // oldest uses the five bars from index Count-1 onward, the oldest full window.
            Assert.Equal(bars.Take(5).Average(b => b.c), calc.lines[0].Last(), 9);
            Assert.Equal(bars.Skip(calc.lines[0].Count - 1).Take(5).Average(b => b.c), calc.lines[0].First(), 9);
            // The widest band is 4.618 ATR away, the narrowest 1.618.
            double atr = calc.lines[1].Last() - calc.lines[0].Last();
            Assert.True(atr > 0);
            // The difference kept in atr is the narrowest band's offset of 1.618 ATR, so the
            // widest band's offset is 4.618/1.618 times it.
            Assert.Equal(4.618 / 1.618 * atr, calc.lines[5].Last() - calc.lines[0].Last(), 9);
        }

        [Fact]
        public void QqeLinesStandAtTheSameBars()
        {
            Settings.qqe_rsi_period = 5;
            Settings.qqe_sf = 3;
            List<OHLC> bars = Wave(60);
            double[] c = bars.Select(b => b.c).Reverse().ToArray();
            double[] rsi = new double[60], smooth = new double[60];
            int beg, count;
            Core.Rsi(0, 59, c, 5, out beg, out count, rsi);
            // The EMA runs over only the count packed RSI values, not the unused tail of the
            // array.
            Core.MovingAverage(0, count - 1, rsi, 3, Core.MAType.Ema, out beg, out count, smooth);

            Calc calc = new Calc();
            Assert.True(calc.CalcQQE(bars));
            // oscLines[1] is the smoothed RSI, with its newest value last.
            Assert.Equal(smooth[count - 1], calc.oscLines[1].Last(), 9);
        }

        [Fact]
        public void TheLookbackCoversTheAdxPeriod()
        {
            Settings.adx_period = 20;
            Settings.cci_period = 5;
            // GetInTime must cover ADX's lookback so the ADX has output, even when the CCI period
            // is short.
            Assert.True(new Calc().GetInTime() >= Core.AdxLookback(20));
        }

        [Fact]
        public void EveryOscillatorComputesOnTheBarsThatGetInTimeAsksFor()
        {
            Calc calc = new Calc();
            // One bar more than GetInTime is the fewest bars each oscillator is expected to
            // handle.
            List<OHLC> bars = Wave(calc.GetInTime() + 1);
            Func<bool>[] oscillators =
            {
                () => calc.CalcMACD(bars), () => calc.CalcADOSC(bars), () => calc.CalcSTOCH(bars),
                () => calc.CalcRSI(bars), () => calc.CalcCCI(bars), () => calc.CalcADX(bars),
                () => calc.CalcMFI(bars, Settings.mfi_period), () => calc.CalcStdDev(bars),
                () => calc.CalcSTOCHF(bars), () => calc.CalcElliotWaveOscillator(bars), () => calc.CalcWillR(bars)
            };
            // The same Calc is reused, so each call must fill oscLines[0] itself.
            foreach (Func<bool> oscillator in oscillators)
            {
                Assert.True(oscillator());
                Assert.NotEmpty(calc.oscLines[0]);
            }
        }

        [Fact]
        public void PriceChannelHoldsTheHighestHighAndLowestLow()
        {
            List<OHLC> bars = Wave(10);
            Calc calc = new Calc();
            // A period of 10 on 10 bars is refused, while a period of 4 gives 10 - 4 + 1 = 7
            // values.
            Assert.False(calc.PriceChannel(bars, 10));
            Assert.True(calc.PriceChannel(bars, 4));
            Assert.Equal(7, calc.lines[0].Count);
            // The newest channel value spans bars 0 to 3, the newest four.
            Assert.Equal(bars.Take(4).Max(b => b.h), calc.lines[0].Last());
            Assert.Equal(bars.Take(4).Min(b => b.l), calc.lines[2].Last());
            Assert.Equal((calc.lines[0].Last() + calc.lines[2].Last()) / 2, calc.lines[1].Last());
        }

        [Fact]
        public void TheChebyshevTrendFitsAPolynomialOverTheNewestBars()
        {
            Settings.datasource = 3;
            Settings.is_ss = true;
            Settings.ss_order = 2;
            // A parabola is fitted exactly by order 3; the newest 20 of 30 bars are used.
            List<OHLC> bars = Bars(Enumerable.Range(0, 30).Select(i => 0.5 * (i - 18) * (i - 18) + 3.0));
            Calc calc = new Calc();
            // Five bars cannot fill a length of 20, so the fit is refused.
            Assert.False(calc.ChebFill(bars.Take(5).ToList(), 20, 3));
            Assert.True(calc.ChebFill(bars, 20, 3));
            Assert.Equal(20, calc.chebLines[0].Count);
            // Index i matches bars[i] because chebLines run newest first. The newest 20 bars are
            // oldest-first positions 10 to 29, which straddle the parabola's lowest point at 18.
            for (int i = 0; i < 20; i++)
                Assert.Equal(bars[i].c, calc.chebLines[0][i], 6);
            // The SuperSignal line is the straight line fit, its bands the RMS residual apart.
            Assert.Equal(calc.chebLines[2][0] - calc.chebLines[1][0], calc.chebLines[1][0] - calc.chebLines[3][0], 9);
            // A positive gap at index 5 shows that the bands are apart.
            Assert.True(calc.chebLines[2][5] > calc.chebLines[1][5]);
        }

        [Fact]
        public void TheKalmanTrendSmoothsTowardsThePrice()
        {
            Settings.datasource = 3;
            Settings.isKalman = true;
            // Ten closes of 50 and then ten of 60, oldest first, make a step up halfway along.
            List<OHLC> bars = Bars(Enumerable.Repeat(50.0, 10).Concat(Enumerable.Repeat(60.0, 10)));
            Calc calc = new Calc();
            Assert.True(calc.ChebFill(bars, 20, 4));
            // chebLines[0] is newest first, so Last is the oldest bar, still at the flat 50.
            Assert.Equal(50, calc.chebLines[0].Last(), 9);
            // At the newest bar the filter has passed 55 but not 60, so it lags the step.
            Assert.InRange(calc.chebLines[0][0], 55, 60);
            // The line is still rising at the newest bar: five bars back it was lower.
            Assert.True(calc.chebLines[0][0] > calc.chebLines[0][5]);
        }

        [Fact]
        public void TheFourierStepAddsPredictedBarsAfterTheNewest()
        {
            Settings.fourier_depth = 5;
            List<OHLC> bars = Wave(120);
            DateTime newest = bars[0].d;
            // The extrapolator changes the list it is given, inserting predicted bars at the
            // front.
            new Calc().FourierExtrapolator(bars);
            // With depth 5, between 1 and 5 bars are added to the 120.
            Assert.InRange(bars.Count, 121, 125);
            Assert.True(bars[0].d > newest);
            // A predicted bar has equal high and low.
            Assert.Equal(bars[0].h, bars[0].l);
        }
    }
}
