// A stand-in for TA-Lib's Core class (TicTacTec.TA.Library), which no package registry here
// serves. It was written from the calls in src/Calc.cs and the indicators' standard textbook
// definitions, and holds only the members that Calc.cs uses.
//
// Conventions: inputs are oldest first. A function computes input indices startIdx..endIdx
// from the whole history before them. outBegIdx is max(startIdx, lookback) and outputs are
// written from index 0 of the out arrays. Too few bars give Success with no output. A Lookback
// returns -1 for parameters the function rejects with BadParam.
using System;

namespace TicTacTec.TA.Library
{
    /// <summary>
    /// Every indicator first calls Prepare to check the range and get the output count. It then
    /// builds its values over the whole history up to endIdx, in fresh arrays of length endIdx + 1,
    /// using the private helpers. Copy then moves the slice that starts at outBegIdx into the
    /// caller's arrays, starting at index 0. Most averages here, including the Wilder ones, go
    /// through Ema, so how Ema is seeded decides where their results can differ from the library's.
    /// </summary>
    public class Core
    {
        /// <summary>
        /// Holds only four of the library's return codes. No method here returns any other code, so
        /// a caller that tests for the library's other failures never sees them.
        /// </summary>
        public enum RetCode
        {
            Success,
            BadParam,
            OutOfRangeStartIndex,
            OutOfRangeEndIndex
        }

        /// <summary>
        /// The library's Kama, Mama and T3 types are missing. MovingAverageLookback gives -1 for
        /// any value outside these six, so such a type ends in BadParam rather than an average.
        /// </summary>
        public enum MAType
        {
            Sma = 0,
            Ema = 1,
            Wma = 2,
            Dema = 3,
            Tema = 4,
            Trima = 5
        }

        public static int MovingAverageLookback(int optInTimePeriod, MAType optInMAType)
        {
            if (optInTimePeriod < 1)
                return -1;
            switch (optInMAType)
            {
                case MAType.Sma:
                case MAType.Ema:
                case MAType.Wma:
                case MAType.Trima:
                    return optInTimePeriod - 1;
                case MAType.Dema:
                    return 2 * (optInTimePeriod - 1);
                case MAType.Tema:
                    return 3 * (optInTimePeriod - 1);
                default:
                    return -1;
            }
        }

        public static int BbandsLookback(int optInTimePeriod, double optInNbDevUp, double optInNbDevDn, MAType optInMAType)
        {
            // Every average type has a lookback of at least period - 1, which the deviation needs.
            return optInTimePeriod < 2 ? -1 : MovingAverageLookback(optInTimePeriod, optInMAType);
        }

        public static int AtrLookback(int optInTimePeriod)
        {
            return optInTimePeriod < 1 ? -1 : optInTimePeriod;
        }

        public static int AdLookback()
        {
            return 0;
        }

        public static int MacdLookback(int optInFastPeriod, int optInSlowPeriod, int optInSignalPeriod)
        {
            if (optInFastPeriod < 2 || optInSlowPeriod < 2 || optInSignalPeriod < 1)
                return -1;
            return Math.Max(optInFastPeriod, optInSlowPeriod) - 1 + optInSignalPeriod - 1;
        }

        public static int AdOscLookback(int optInFastPeriod, int optInSlowPeriod)
        {
            if (optInFastPeriod < 2 || optInSlowPeriod < 2)
                return -1;
            return Math.Max(optInFastPeriod, optInSlowPeriod) - 1;
        }

        public static int StochLookback(int optInFastK_Period, int optInSlowK_Period, MAType optInSlowK_MAType, int optInSlowD_Period, MAType optInSlowD_MAType)
        {
            int k = MovingAverageLookback(optInSlowK_Period, optInSlowK_MAType);
            int d = MovingAverageLookback(optInSlowD_Period, optInSlowD_MAType);
            if (optInFastK_Period < 1 || k < 0 || d < 0)
                return -1;
            return optInFastK_Period - 1 + k + d;
        }

        public static int RsiLookback(int optInTimePeriod)
        {
            return optInTimePeriod < 2 ? -1 : optInTimePeriod;
        }

        public static int CciLookback(int optInTimePeriod)
        {
            return optInTimePeriod < 2 ? -1 : optInTimePeriod - 1;
        }

        public static int AdxLookback(int optInTimePeriod)
        {
            return optInTimePeriod < 2 ? -1 : 2 * optInTimePeriod - 1;
        }

        public static int MfiLookback(int optInTimePeriod)
        {
            return optInTimePeriod < 2 ? -1 : optInTimePeriod;
        }

        public static int StdDevLookback(int optInTimePeriod, double optInNbDev)
        {
            return optInTimePeriod < 2 ? -1 : optInTimePeriod - 1;
        }

        public static int StochFLookback(int optInFastK_Period, int optInFastD_Period, MAType optInFastD_MAType)
        {
            int d = MovingAverageLookback(optInFastD_Period, optInFastD_MAType);
            if (optInFastK_Period < 1 || d < 0)
                return -1;
            return optInFastK_Period - 1 + d;
        }

        public static int WillRLookback(int optInTimePeriod)
        {
            return optInTimePeriod < 2 ? -1 : optInTimePeriod - 1;
        }

        public static RetCode MovingAverage(int startIdx, int endIdx, double[] inReal, int optInTimePeriod, MAType optInMAType, out int outBegIdx, out int outNBElement, double[] outReal)
        {
            RetCode rc = Prepare(startIdx, endIdx, MovingAverageLookback(optInTimePeriod, optInMAType), out outBegIdx, out outNBElement);
            if (outNBElement > 0)
                Copy(Ma(inReal, 0, endIdx, optInTimePeriod, optInMAType), outBegIdx, outNBElement, outReal);
            return rc;
        }

        public static RetCode Bbands(int startIdx, int endIdx, double[] inReal, int optInTimePeriod, double optInNbDevUp, double optInNbDevDn, MAType optInMAType, out int outBegIdx, out int outNBElement, double[] outRealUpperBand, double[] outRealMiddleBand, double[] outRealLowerBand)
        {
            RetCode rc = Prepare(startIdx, endIdx, BbandsLookback(optInTimePeriod, optInNbDevUp, optInNbDevDn, optInMAType), out outBegIdx, out outNBElement);
            if (outNBElement == 0)
                return rc;
            double[] mid = Ma(inReal, 0, endIdx, optInTimePeriod, optInMAType);
            double[] upr = new double[endIdx + 1];
            double[] lwr = new double[endIdx + 1];
            for (int i = outBegIdx; i <= endIdx; i++)
            {
                double sd = PopStdDev(inReal, i, optInTimePeriod);
                upr[i] = mid[i] + optInNbDevUp * sd;
                lwr[i] = mid[i] - optInNbDevDn * sd;
            }
            Copy(upr, outBegIdx, outNBElement, outRealUpperBand);
            Copy(mid, outBegIdx, outNBElement, outRealMiddleBand);
            Copy(lwr, outBegIdx, outNBElement, outRealLowerBand);
            return rc;
        }

        public static RetCode Macd(int startIdx, int endIdx, double[] inReal, int optInFastPeriod, int optInSlowPeriod, int optInSignalPeriod, out int outBegIdx, out int outNBElement, double[] outMACD, double[] outMACDSignal, double[] outMACDHist)
        {
            RetCode rc = Prepare(startIdx, endIdx, MacdLookback(optInFastPeriod, optInSlowPeriod, optInSignalPeriod), out outBegIdx, out outNBElement);
            if (outNBElement == 0)
                return rc;
            double[] fast = Ema(inReal, 0, endIdx, optInFastPeriod, 2.0 / (optInFastPeriod + 1));
            double[] slow = Ema(inReal, 0, endIdx, optInSlowPeriod, 2.0 / (optInSlowPeriod + 1));
            double[] macd = new double[endIdx + 1];
            for (int i = 0; i <= endIdx; i++)
                macd[i] = fast[i] - slow[i];
            double[] signal = Ema(macd, Math.Max(optInFastPeriod, optInSlowPeriod) - 1, endIdx, optInSignalPeriod, 2.0 / (optInSignalPeriod + 1));
            double[] hist = new double[endIdx + 1];
            for (int i = 0; i <= endIdx; i++)
                hist[i] = macd[i] - signal[i];
            Copy(macd, outBegIdx, outNBElement, outMACD);
            Copy(signal, outBegIdx, outNBElement, outMACDSignal);
            Copy(hist, outBegIdx, outNBElement, outMACDHist);
            return rc;
        }

        public static RetCode Ad(int startIdx, int endIdx, double[] inHigh, double[] inLow, double[] inClose, double[] inVolume, out int outBegIdx, out int outNBElement, double[] outReal)
        {
            RetCode rc = Prepare(startIdx, endIdx, AdLookback(), out outBegIdx, out outNBElement);
            if (outNBElement > 0)
                Copy(AdLine(inHigh, inLow, inClose, inVolume, endIdx), outBegIdx, outNBElement, outReal);
            return rc;
        }

        public static RetCode AdOsc(int startIdx, int endIdx, double[] inHigh, double[] inLow, double[] inClose, double[] inVolume, int optInFastPeriod, int optInSlowPeriod, out int outBegIdx, out int outNBElement, double[] outReal)
        {
            RetCode rc = Prepare(startIdx, endIdx, AdOscLookback(optInFastPeriod, optInSlowPeriod), out outBegIdx, out outNBElement);
            if (outNBElement == 0)
                return rc;
            double[] ad = AdLine(inHigh, inLow, inClose, inVolume, endIdx);
            // The library seeds both oscillator averages with the first A/D value of its range.
            // Here each average is seeded by the SMA of its own first period, so the early outputs
            // differ from the library's.
            double[] fast = Ema(ad, 0, endIdx, optInFastPeriod, 2.0 / (optInFastPeriod + 1));
            double[] slow = Ema(ad, 0, endIdx, optInSlowPeriod, 2.0 / (optInSlowPeriod + 1));
            double[] r = new double[endIdx + 1];
            for (int i = 0; i <= endIdx; i++)
                r[i] = fast[i] - slow[i];
            Copy(r, outBegIdx, outNBElement, outReal);
            return rc;
        }

        public static RetCode Mfi(int startIdx, int endIdx, double[] inHigh, double[] inLow, double[] inClose, double[] inVolume, int optInTimePeriod, out int outBegIdx, out int outNBElement, double[] outReal)
        {
            RetCode rc = Prepare(startIdx, endIdx, MfiLookback(optInTimePeriod), out outBegIdx, out outNBElement);
            if (outNBElement == 0)
                return rc;
            double[] tp = new double[endIdx + 1];
            for (int i = 0; i <= endIdx; i++)
                tp[i] = (inHigh[i] + inLow[i] + inClose[i]) / 3;
            double[] r = new double[endIdx + 1];
            for (int i = outBegIdx; i <= endIdx; i++)
            {
                double pos = 0, neg = 0;
                for (int j = i - optInTimePeriod + 1; j <= i; j++)
                {
                    if (tp[j] > tp[j - 1])
                        pos += tp[j] * inVolume[j];
                    else if (tp[j] < tp[j - 1])
                        neg += tp[j] * inVolume[j];
                }
                r[i] = pos + neg == 0 ? 0 : 100 * pos / (pos + neg);
            }
            Copy(r, outBegIdx, outNBElement, outReal);
            return rc;
        }

        public static RetCode Rsi(int startIdx, int endIdx, double[] inReal, int optInTimePeriod, out int outBegIdx, out int outNBElement, double[] outReal)
        {
            RetCode rc = Prepare(startIdx, endIdx, RsiLookback(optInTimePeriod), out outBegIdx, out outNBElement);
            if (outNBElement == 0)
                return rc;
            double[] gain = new double[endIdx + 1];
            double[] loss = new double[endIdx + 1];
            for (int i = 1; i <= endIdx; i++)
            {
                double d = inReal[i] - inReal[i - 1];
                gain[i] = d > 0 ? d : 0;
                loss[i] = d < 0 ? -d : 0;
            }
            // Wilder smoothing is an EMA with k = 1/n seeded by the mean of the first n values.
            double[] avgGain = Ema(gain, 1, endIdx, optInTimePeriod, 1.0 / optInTimePeriod);
            double[] avgLoss = Ema(loss, 1, endIdx, optInTimePeriod, 1.0 / optInTimePeriod);
            double[] r = new double[endIdx + 1];
            for (int i = outBegIdx; i <= endIdx; i++)
            {
                double sum = avgGain[i] + avgLoss[i];
                r[i] = sum == 0 ? 0 : 100 * avgGain[i] / sum;
            }
            Copy(r, outBegIdx, outNBElement, outReal);
            return rc;
        }

        public static RetCode Stoch(int startIdx, int endIdx, double[] inHigh, double[] inLow, double[] inClose, int optInFastK_Period, int optInSlowK_Period, MAType optInSlowK_MAType, int optInSlowD_Period, MAType optInSlowD_MAType, out int outBegIdx, out int outNBElement, double[] outSlowK, double[] outSlowD)
        {
            RetCode rc = Prepare(startIdx, endIdx, StochLookback(optInFastK_Period, optInSlowK_Period, optInSlowK_MAType, optInSlowD_Period, optInSlowD_MAType), out outBegIdx, out outNBElement);
            if (outNBElement == 0)
                return rc;
            int kBeg = optInFastK_Period - 1;
            double[] fastK = FastK(inHigh, inLow, inClose, endIdx, optInFastK_Period);
            double[] slowK = Ma(fastK, kBeg, endIdx, optInSlowK_Period, optInSlowK_MAType);
            double[] slowD = Ma(slowK, kBeg + MovingAverageLookback(optInSlowK_Period, optInSlowK_MAType), endIdx, optInSlowD_Period, optInSlowD_MAType);
            Copy(slowK, outBegIdx, outNBElement, outSlowK);
            Copy(slowD, outBegIdx, outNBElement, outSlowD);
            return rc;
        }

        public static RetCode StochF(int startIdx, int endIdx, double[] inHigh, double[] inLow, double[] inClose, int optInFastK_Period, int optInFastD_Period, MAType optInFastD_MAType, out int outBegIdx, out int outNBElement, double[] outFastK, double[] outFastD)
        {
            RetCode rc = Prepare(startIdx, endIdx, StochFLookback(optInFastK_Period, optInFastD_Period, optInFastD_MAType), out outBegIdx, out outNBElement);
            if (outNBElement == 0)
                return rc;
            double[] fastK = FastK(inHigh, inLow, inClose, endIdx, optInFastK_Period);
            double[] fastD = Ma(fastK, optInFastK_Period - 1, endIdx, optInFastD_Period, optInFastD_MAType);
            Copy(fastK, outBegIdx, outNBElement, outFastK);
            Copy(fastD, outBegIdx, outNBElement, outFastD);
            return rc;
        }

        public static RetCode Cci(int startIdx, int endIdx, double[] inHigh, double[] inLow, double[] inClose, int optInTimePeriod, out int outBegIdx, out int outNBElement, double[] outReal)
        {
            RetCode rc = Prepare(startIdx, endIdx, CciLookback(optInTimePeriod), out outBegIdx, out outNBElement);
            if (outNBElement == 0)
                return rc;
            int n = optInTimePeriod;
            double[] tp = new double[endIdx + 1];
            for (int i = 0; i <= endIdx; i++)
                tp[i] = (inHigh[i] + inLow[i] + inClose[i]) / 3;
            double[] r = new double[endIdx + 1];
            for (int i = outBegIdx; i <= endIdx; i++)
            {
                double mean = 0, dev = 0;
                for (int j = i - n + 1; j <= i; j++)
                    mean += tp[j];
                mean /= n;
                for (int j = i - n + 1; j <= i; j++)
                    dev += Math.Abs(tp[j] - mean);
                dev /= n;
                r[i] = dev == 0 ? 0 : (tp[i] - mean) / (0.015 * dev);
            }
            Copy(r, outBegIdx, outNBElement, outReal);
            return rc;
        }

        public static RetCode StdDev(int startIdx, int endIdx, double[] inReal, int optInTimePeriod, double optInNbDev, out int outBegIdx, out int outNBElement, double[] outReal)
        {
            RetCode rc = Prepare(startIdx, endIdx, StdDevLookback(optInTimePeriod, optInNbDev), out outBegIdx, out outNBElement);
            if (outNBElement == 0)
                return rc;
            double[] r = new double[endIdx + 1];
            for (int i = outBegIdx; i <= endIdx; i++)
                r[i] = optInNbDev * PopStdDev(inReal, i, optInTimePeriod);
            Copy(r, outBegIdx, outNBElement, outReal);
            return rc;
        }

        public static RetCode PlusDI(int startIdx, int endIdx, double[] inHigh, double[] inLow, double[] inClose, int optInTimePeriod, out int outBegIdx, out int outNBElement, double[] outReal)
        {
            RetCode rc = Prepare(startIdx, endIdx, optInTimePeriod < 2 ? -1 : optInTimePeriod, out outBegIdx, out outNBElement);
            if (outNBElement == 0)
                return rc;
            double[] plus, minus;
            DirectionalIndex(inHigh, inLow, inClose, endIdx, optInTimePeriod, out plus, out minus);
            Copy(plus, outBegIdx, outNBElement, outReal);
            return rc;
        }

        public static RetCode MinusDI(int startIdx, int endIdx, double[] inHigh, double[] inLow, double[] inClose, int optInTimePeriod, out int outBegIdx, out int outNBElement, double[] outReal)
        {
            RetCode rc = Prepare(startIdx, endIdx, optInTimePeriod < 2 ? -1 : optInTimePeriod, out outBegIdx, out outNBElement);
            if (outNBElement == 0)
                return rc;
            double[] plus, minus;
            DirectionalIndex(inHigh, inLow, inClose, endIdx, optInTimePeriod, out plus, out minus);
            Copy(minus, outBegIdx, outNBElement, outReal);
            return rc;
        }

        public static RetCode Adx(int startIdx, int endIdx, double[] inHigh, double[] inLow, double[] inClose, int optInTimePeriod, out int outBegIdx, out int outNBElement, double[] outReal)
        {
            RetCode rc = Prepare(startIdx, endIdx, AdxLookback(optInTimePeriod), out outBegIdx, out outNBElement);
            if (outNBElement == 0)
                return rc;
            int n = optInTimePeriod;
            double[] plus, minus;
            DirectionalIndex(inHigh, inLow, inClose, endIdx, n, out plus, out minus);
            double[] dx = new double[endIdx + 1];
            for (int i = n; i <= endIdx; i++)
            {
                double sum = plus[i] + minus[i];
                dx[i] = sum == 0 ? 0 : 100 * Math.Abs(plus[i] - minus[i]) / sum;
            }
            Copy(Ema(dx, n, endIdx, n, 1.0 / n), outBegIdx, outNBElement, outReal);
            return rc;
        }

        public static RetCode WillR(int startIdx, int endIdx, double[] inHigh, double[] inLow, double[] inClose, int optInTimePeriod, out int outBegIdx, out int outNBElement, double[] outReal)
        {
            RetCode rc = Prepare(startIdx, endIdx, WillRLookback(optInTimePeriod), out outBegIdx, out outNBElement);
            if (outNBElement == 0)
                return rc;
            double[] r = new double[endIdx + 1];
            for (int i = outBegIdx; i <= endIdx; i++)
            {
                double hh = inHigh[i], ll = inLow[i];
                for (int j = i - optInTimePeriod + 1; j < i; j++)
                {
                    hh = Math.Max(hh, inHigh[j]);
                    ll = Math.Min(ll, inLow[j]);
                }
                r[i] = hh == ll ? 0 : -100 * (hh - inClose[i]) / (hh - ll);
            }
            Copy(r, outBegIdx, outNBElement, outReal);
            return rc;
        }

        public static RetCode Atr(int startIdx, int endIdx, double[] inHigh, double[] inLow, double[] inClose, int optInTimePeriod, out int outBegIdx, out int outNBElement, double[] outReal)
        {
            RetCode rc = Prepare(startIdx, endIdx, AtrLookback(optInTimePeriod), out outBegIdx, out outNBElement);
            if (outNBElement == 0)
                return rc;
            double[] tr = TrueRange(inHigh, inLow, inClose, endIdx);
            Copy(Ema(tr, 1, endIdx, optInTimePeriod, 1.0 / optInTimePeriod), outBegIdx, outNBElement, outReal);
            return rc;
        }

        public static RetCode Sar(int startIdx, int endIdx, double[] inHigh, double[] inLow, double optInAcceleration, double optInMaximum, out int outBegIdx, out int outNBElement, double[] outReal)
        {
            RetCode rc = Prepare(startIdx, endIdx, optInAcceleration < 0 || optInMaximum < 0 ? -1 : 1, out outBegIdx, out outNBElement);
            if (outNBElement == 0)
                return rc;
            double[] r = new double[endIdx + 1];
            // The first trend is long when bar 1's rise above bar 0 is at least its fall below it.
            // The stop starts at the far side of the first two bars, the extreme at the near side.
            bool isLong = inHigh[1] - inHigh[0] >= inLow[0] - inLow[1];
            double af = Math.Min(optInAcceleration, optInMaximum);
            double sar = isLong ? Math.Min(inLow[0], inLow[1]) : Math.Max(inHigh[0], inHigh[1]);
            double ep = isLong ? Math.Max(inHigh[0], inHigh[1]) : Math.Min(inLow[0], inLow[1]);
            r[1] = sar;
            for (int i = 2; i <= endIdx; i++)
            {
                sar += af * (ep - sar);
                if (isLong)
                {
                    // A long stop may not rise above the lows of the two previous bars.
                    sar = Math.Min(sar, Math.Min(inLow[i - 1], inLow[i - 2]));
                    if (inLow[i] < sar)
                    {
                        // Reversal: the new short stop is the highest point of the long trend.
                        isLong = false;
                        sar = Math.Max(ep, inHigh[i]);
                        ep = inLow[i];
                        af = Math.Min(optInAcceleration, optInMaximum);
                    }
                    else if (inHigh[i] > ep)
                    {
                        ep = inHigh[i];
                        af = Math.Min(af + optInAcceleration, optInMaximum);
                    }
                }
                else
                {
                    sar = Math.Max(sar, Math.Max(inHigh[i - 1], inHigh[i - 2]));
                    if (inHigh[i] > sar)
                    {
                        isLong = true;
                        sar = Math.Min(ep, inLow[i]);
                        ep = inHigh[i];
                        af = Math.Min(optInAcceleration, optInMaximum);
                    }
                    else if (inLow[i] < ep)
                    {
                        ep = inLow[i];
                        af = Math.Min(af + optInAcceleration, optInMaximum);
                    }
                }
                r[i] = sar;
            }
            Copy(r, outBegIdx, outNBElement, outReal);
            return rc;
        }

        // Checks the range and the lookback (-1 means a bad parameter) and sets the out counts.
        private static RetCode Prepare(int startIdx, int endIdx, int lookback, out int outBegIdx, out int outNBElement)
        {
            // Prepare never looks at the input or output arrays. So a null array does not become
            // BadParam as it does in the library. Instead, the indicator throws as soon as there
            // is output to compute or copy.
            outBegIdx = 0;
            outNBElement = 0;
            if (startIdx < 0)
                return RetCode.OutOfRangeStartIndex;
            if (endIdx < startIdx)
                return RetCode.OutOfRangeEndIndex;
            if (lookback < 0)
                return RetCode.BadParam;
            int beg = Math.Max(startIdx, lookback);
            if (beg <= endIdx)
            {
                outBegIdx = beg;
                outNBElement = endIdx - beg + 1;
            }
            return RetCode.Success;
        }

        // Copies r[beg .. beg + count - 1] to out[0 .. count - 1]. Results are built in fresh
        // arrays first, so an out array may also be an input.
        private static void Copy(double[] r, int beg, int count, double[] outReal)
        {
            Array.Copy(r, beg, outReal, 0, count);
        }

        // The helpers below return arrays of length end + 1 over the whole history. x is valid
        // from index beg, and the result from beg plus the average's lookback.
        private static double[] Ma(double[] x, int beg, int end, int n, MAType type)
        {
            double k = 2.0 / (n + 1);
            switch (type)
            {
                case MAType.Sma:
                    return Sma(x, beg, end, n);
                case MAType.Ema:
                    return Ema(x, beg, end, n, k);
                case MAType.Wma:
                    return Wma(x, beg, end, n);
                case MAType.Dema:
                {
                    double[] e1 = Ema(x, beg, end, n, k);
                    double[] e2 = Ema(e1, beg + n - 1, end, n, k);
                    double[] r = new double[end + 1];
                    for (int i = beg + 2 * (n - 1); i <= end; i++)
                        r[i] = 2 * e1[i] - e2[i];
                    return r;
                }
                case MAType.Tema:
                {
                    double[] e1 = Ema(x, beg, end, n, k);
                    double[] e2 = Ema(e1, beg + n - 1, end, n, k);
                    double[] e3 = Ema(e2, beg + 2 * (n - 1), end, n, k);
                    double[] r = new double[end + 1];
                    for (int i = beg + 3 * (n - 1); i <= end; i++)
                        r[i] = 3 * e1[i] - 3 * e2[i] + e3[i];
                    return r;
                }
                default:
                {
                    // Triangular: an SMA of an SMA whose periods add up to n + 1.
                    int a = (n + 1) / 2;
                    int b = n / 2 + 1;
                    return Sma(Sma(x, beg, end, a), beg + a - 1, end, b);
                }
            }
        }

        private static double[] Sma(double[] x, int beg, int end, int n)
        {
            double[] r = new double[end + 1];
            for (int i = beg + n - 1; i <= end; i++)
            {
                double sum = 0;
                for (int j = i - n + 1; j <= i; j++)
                    sum += x[j];
                r[i] = sum / n;
            }
            return r;
        }

        // Exponential average with smoothing factor k, seeded by the SMA of the first n values.
        private static double[] Ema(double[] x, int beg, int end, int n, double k)
        {
            // The seed here is always the mean of x[beg .. beg + n - 1], whatever startIdx is. The
            // library instead seeds its EMA-based results at startIdx minus the lookback. So when
            // startIdx is above the lookback, these values can differ from the library's. For
            // example, an EMA of period 3 with startIdx 10 is seeded here from x[0..2], but the
            // library seeds it from x[8..10].
            double[] r = new double[end + 1];
            int seed = beg + n - 1;
            if (seed > end)
                return r;
            double e = 0;
            for (int i = beg; i <= seed; i++)
                e += x[i];
            e /= n;
            r[seed] = e;
            for (int i = seed + 1; i <= end; i++)
            {
                e += k * (x[i] - e);
                r[i] = e;
            }
            return r;
        }

        // Linearly weighted average, the newest value weighted n and the oldest 1.
        private static double[] Wma(double[] x, int beg, int end, int n)
        {
            double[] r = new double[end + 1];
            double div = n * (n + 1) / 2.0;
            for (int i = beg + n - 1; i <= end; i++)
            {
                double sum = 0;
                for (int j = 0; j < n; j++)
                    sum += (n - j) * x[i - j];
                r[i] = sum / div;
            }
            return r;
        }

        // Population standard deviation of x[i - n + 1 .. i].
        private static double PopStdDev(double[] x, int i, int n)
        {
            double mean = 0, var = 0;
            for (int j = i - n + 1; j <= i; j++)
                mean += x[j];
            mean /= n;
            for (int j = i - n + 1; j <= i; j++)
                var += (x[j] - mean) * (x[j] - mean);
            return Math.Sqrt(var / n);
        }

        // Chaikin accumulation/distribution line, a running sum of the close location value
        // times volume. Bars with no range add nothing.
        private static double[] AdLine(double[] h, double[] l, double[] c, double[] v, int end)
        {
            double[] r = new double[end + 1];
            double ad = 0;
            for (int i = 0; i <= end; i++)
            {
                if (h[i] > l[i])
                    ad += ((c[i] - l[i]) - (h[i] - c[i])) / (h[i] - l[i]) * v[i];
                r[i] = ad;
            }
            return r;
        }

        // Fast %K: where the close sits in the high-low range of the last n bars, 0..100.
        private static double[] FastK(double[] h, double[] l, double[] c, int end, int n)
        {
            double[] r = new double[end + 1];
            for (int i = n - 1; i <= end; i++)
            {
                double hh = h[i], ll = l[i];
                for (int j = i - n + 1; j < i; j++)
                {
                    hh = Math.Max(hh, h[j]);
                    ll = Math.Min(ll, l[j]);
                }
                r[i] = hh == ll ? 0 : 100 * (c[i] - ll) / (hh - ll);
            }
            return r;
        }

        // True range from bar 1 on: the largest of high - low and the gaps to the prior close.
        private static double[] TrueRange(double[] h, double[] l, double[] c, int end)
        {
            double[] r = new double[end + 1];
            for (int i = 1; i <= end; i++)
                r[i] = Math.Max(h[i] - l[i], Math.Max(Math.Abs(h[i] - c[i - 1]), Math.Abs(l[i] - c[i - 1])));
            return r;
        }

        // +DI and -DI from Wilder-smoothed directional movement and true range, valid from n.
        private static void DirectionalIndex(double[] h, double[] l, double[] c, int end, int n, out double[] plus, out double[] minus)
        {
            double[] pdm = new double[end + 1];
            double[] mdm = new double[end + 1];
            for (int i = 1; i <= end; i++)
            {
                double up = h[i] - h[i - 1];
                double down = l[i - 1] - l[i];
                pdm[i] = up > down && up > 0 ? up : 0;
                mdm[i] = down > up && down > 0 ? down : 0;
            }
            double[] sp = Ema(pdm, 1, end, n, 1.0 / n);
            double[] sm = Ema(mdm, 1, end, n, 1.0 / n);
            double[] st = Ema(TrueRange(h, l, c, end), 1, end, n, 1.0 / n);
            plus = new double[end + 1];
            minus = new double[end + 1];
            for (int i = n; i <= end; i++)
            {
                plus[i] = st[i] == 0 ? 0 : 100 * sp[i] / st[i];
                minus[i] = st[i] == 0 ? 0 : 100 * sm[i] / st[i];
            }
        }
    }
}
