/*
 * Computes chart indicator series from a list of OHLC bars, mostly through TA-Lib's Core
 * functions, and stores them in public lists that the caller reads after each call. Most Calc
 * methods copy the bars into oldest-first arrays, because the list holds the newest bar first.
 * Each then runs a Core function and appends the valid outputs to lines, oscLines, chebLines or
 * sarLine after clearing that group, so each call replaces the previous result of its group only.
 * GetInTime reports the largest lookback among the configured indicators, and every setting comes
 * from Properties.Settings.Default. FourierExtrapolator instead fits harmonics to the prices and
 * inserts predicted bars at the front of the caller's list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using TicTacTec.TA.Library;

namespace ChebTrendWin
{
    /// <summary>
    /// Holds the result lists and every indicator routine. One instance can be reused, because each
    /// method first clears only the group of lists it fills, and the other groups keep their data.
    /// </summary>
    class Calc
    {
        /// <summary>
        /// Overlay series on the price scale, oldest bar first. What each slot means depends on the
        /// method that filled it last: CalcBB and PriceChannel use 0 upper, 1 middle and 2 lower;
        /// CalcMA uses one slot per moving average; CalcAD uses slot 0; CalcFBB uses all seven.
        /// Slots a method does not fill stay empty after its clear.
        /// </summary>
        public List<double>[] lines;

        /// <summary>
        /// Oscillator series, oldest bar first, up to four per indicator. Some methods put constant
        /// guide levels, such as 70 and 30 for RSI, in the slots around the indicator line, with
        /// one entry per output bar so that all slots have the same length.
        /// </summary>
        public List<double>[] oscLines;

        /// <summary>
        /// Chebyshev or Kalman fit in slot 0 and, when is_ss is set, a second fit with its upper
        /// and lower bands in slots 1 to 3. Unlike the other lists these are filled newest bar
        /// first.
        /// </summary>
        public List<double>[] chebLines;

        /// <summary>
        /// Largest value appended to oscLines since the last ClearAllOscLines, starting from 0, so
        /// a series that never exceeds 0 leaves it at 0. CalcBBprcB and CalcElliotWaveOscillator do
        /// not raise it.
        /// </summary>
        public double oscMax;
        /// <summary>
        /// Parabolic SAR values from CalcSAR, oldest bar first, beginning at the bar given by
        /// Core.Sar's outBegIdx.
        /// </summary>
        public List<double> sarLine;

        /// <summary>
        /// Allocates every list once, so the Clear helpers and Add calls never meet a null list.
        /// The array sizes, 7, 4 and 4, bound the slot indexes the methods may use.
        /// </summary>
        public Calc()
        {
            lines = new List<double>[7];
            for (int i = 0; i < 7; i++)
                lines[i] = new List<double>();

            oscLines = new List<double>[4];
            for (int i = 0; i < 4; i++)
                oscLines[i] = new List<double>();

            chebLines = new List<double>[4];
            for (int i = 0; i < 4; i++)
                chebLines[i] = new List<double>();

            this.oscMax = 0;

            sarLine = new List<double>();
        }

        /// <summary>
        /// Empties the seven overlay lists in place; the list objects stay the same, so any
        /// reference to them taken earlier sees the new data.
        /// </summary>
        private void ClearAllLines()
        {
            for (int i = 0; i < 7; i++)
                lines[i].Clear();
        }

        /// <summary>
        /// Empties the oscillator lists and resets oscMax, so the maximum describes only the series
        /// produced by the current call.
        /// </summary>
        private void ClearAllOscLines()
        {
            for (int i = 0; i < 4; i++)
                oscLines[i].Clear();

            oscMax = 0;
        }
        
        /// <summary>
        /// ChebFill calls this before its early return, so a fit that is refused leaves all four
        /// lists empty.
        /// </summary>
        private void ClearChebLines()
        {
            for (int i = 0; i < 4; i++)
                chebLines[i].Clear();
        }


        /// <summary>
        /// Returns the largest lookback, in bars, over every indicator configured in settings, that
        /// is the number of leading bars an indicator consumes before its first output. It takes
        /// the maximum over the moving averages, Bollinger bands, the FBB average and ATR, twice
        /// the Chebyshev order, the price channel period, AD and all the oscillators. No prices are
        /// read.
        /// </summary>
        public int GetInTime()
        {
            int bbLookback = 0;
            int fbbLookback = 0;
            int inTimeLookback = 0;
            int ma_num = Properties.Settings.Default.ma_num;
            // ma_num is capped at 6 here. The loop below starts at 1 because ma0 already seeds
            // maLookback, so with ma_num = 3 it checks ma1 and ma2.
            int ma_real_num = ma_num > 6 ? 6 : ma_num;

            int ma0_period = Properties.Settings.Default.ma0_period;
            short ma0_type = Properties.Settings.Default.ma0_type;
            // MovingAverageLookback depends on the MA type as well as the period, so each type
            // from settings is passed with its period.
            int maLookback = Core.MovingAverageLookback(ma0_period, (Core.MAType)ma0_type);

            for (int i = 1; i < ma_real_num; i++)
            {
                int locMaLookback = 0;
                // These defaults serve case 1, which is why the switch lists only cases 2 to 5.
                int ma_period = Properties.Settings.Default.ma1_period;
                Core.MAType ma_type = (Core.MAType)Properties.Settings.Default.ma1_type;
                switch (i)
                {
                    case 2:
                        ma_period = Properties.Settings.Default.ma2_period;
                        ma_type = (Core.MAType)Properties.Settings.Default.ma2_type;
                        break;
                    case 3:
                        ma_period = Properties.Settings.Default.ma3_period;
                        ma_type = (Core.MAType)Properties.Settings.Default.ma3_type;
                        break;
                    case 4:
                        ma_period = Properties.Settings.Default.ma4_period;
                        ma_type = (Core.MAType)Properties.Settings.Default.ma4_type;
                        break;
                    case 5:
                        ma_period = Properties.Settings.Default.ma5_period;
                        ma_type = (Core.MAType)Properties.Settings.Default.ma5_type;
                        break;
                }
                locMaLookback = Core.MovingAverageLookback(ma_period, ma_type);

                if (maLookback < locMaLookback)
                    maLookback = locMaLookback;

            }
            /////// Bollinger
            int bb_period = Properties.Settings.Default.bb_period;
            double bb_dev_up = Properties.Settings.Default.bb_stddev;

            Core.MAType bb_matype = (Core.MAType)Properties.Settings.Default.bb_ma_type;

            // The same deviation is given for the upper and lower band, as CalcBB does with dDev.
            bbLookback = Core.BbandsLookback(bb_period, bb_dev_up, bb_dev_up, bb_matype);

            ////// FBB
            int fbb_period = Properties.Settings.Default.fbb_period;
            Core.MAType fbb_matype = (Core.MAType)Properties.Settings.Default.fbb_ma_type;

            // FBB needs both its moving average and its ATR, so the larger lookback of the two
            // counts.
            fbbLookback = Math.Max
                (
                    Core.MovingAverageLookback(fbb_period, fbb_matype),
                    Core.AtrLookback(fbb_period)
                );

            ///////////

            int cheb_order = 2 * Properties.Settings.Default.cheb_order;

            // The channel takes its full period rather than period minus one, since PriceChannel
            // returns false unless there are more bars than the period.
            int prcLookback = Properties.Settings.Default.prc_channel_period;
            int AdLookback = Core.AdLookback();

            // Maximum over the overlay lookbacks; the oscillator lookbacks are gathered next and
            // the larger of the two groups is returned.
            inTimeLookback = Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(cheb_order, bbLookback), maLookback), fbbLookback), prcLookback), AdLookback);

            int macdFast = Properties.Settings.Default.macd_fast;
            int macdSlow = Properties.Settings.Default.macd_slow;
            int macdSignal = Properties.Settings.Default.macd_signal;
            int macdLookback = Core.MacdLookback(macdFast, macdSlow, macdSignal);

            int adOscLookback = Core.AdOscLookback(Properties.Settings.Default.adosc_infast, Properties.Settings.Default.adosc_inslow);
            // CalcSTOCH passes the same stoch_matype for both smoothings, so the lookback is asked
            // with matching arguments.
            int stochLookback = Core.StochLookback(
                Properties.Settings.Default.stoch_fastk,
                Properties.Settings.Default.stoch_slowk,
                (Core.MAType)Properties.Settings.Default.stoch_matype,
                Properties.Settings.Default.stoch_slowd,
                (Core.MAType)Properties.Settings.Default.stoch_matype);

            int rsiLookback = Core.RsiLookback(Properties.Settings.Default.rsi_period);
            int cciLookback = Core.CciLookback(Properties.Settings.Default.cci_period);
            int adxLookback = Core.AdxLookback(Properties.Settings.Default.adx_period);
            int mfiLookback = Core.MfiLookback(Properties.Settings.Default.mfi_period);
            // nbDev 1, the same value CalcStdDev passes.
            int stdDevLookback = Core.StdDevLookback(Properties.Settings.Default.stddev_period, 1);
            int stochFLookback = Core.StochFLookback(Properties.Settings.Default.stoch_fastk, Properties.Settings.Default.fastd_period, (Core.MAType)Properties.Settings.Default.stoch_matype);

            // The fixed 35-bar SMA matches the slow average in CalcElliotWaveOscillator, which has
            // no setting of its own. For an SMA the TA-Lib lookback is period minus one, 34 here.
            int kaufmanLookback = Core.MovingAverageLookback(35, Core.MAType.Sma);
            int willRLookback = Core.WillRLookback(Properties.Settings.Default.willRperiod);

            int oscLookback = Math.Max(macdLookback, adOscLookback);
            oscLookback = Math.Max(oscLookback, stochLookback);
            oscLookback = Math.Max(oscLookback, rsiLookback);
            oscLookback = Math.Max(oscLookback, cciLookback);
            oscLookback = Math.Max(oscLookback, adxLookback);
            oscLookback = Math.Max(oscLookback, mfiLookback);
            oscLookback = Math.Max(oscLookback, stdDevLookback);
            oscLookback = Math.Max(oscLookback, stochFLookback);
            oscLookback = Math.Max(oscLookback, kaufmanLookback);
            oscLookback = Math.Max(oscLookback, willRLookback);

            // Example: an overlay maximum of 34 and an oscillator maximum of 33 return 34.
            return Math.Max(inTimeLookback, oscLookback);
        }

        /// <summary>
        /// Computes Bollinger bands over the price chosen by the datasource setting and appends the
        /// upper, middle and lower bands to lines[0] to lines[2], oldest first. The first band
        /// value belongs to bar outBegIdx of the reversed series, so the bands are shorter than the
        /// input by that many bars. Returns false, with lines cleared, when Core.Bbands reports
        /// anything but Success.
        /// </summary>
        public bool CalcBB(List<OHLC> ohlcArrReceived, int iPeriod, double dDev, short MAType)
        {
            this.ClearAllLines();

            bool bSuccess = false;

            // An empty list gives zero-length arrays and an endIdx of -1, so the result then
            // depends on the return code of Core.Bbands.
            int inTimeSize = ohlcArrReceived.Count;

            double[] uprLine = new double[inTimeSize];
            double[] midLine = new double[inTimeSize];
            double[] lwrLine = new double[inTimeSize];
            double[] pdPrice = new double[inTimeSize];

            // Copies the list in reverse, so that pdPrice[0] is ohlcArrReceived[inTimeSize - 1],
            // the oldest bar, because TA-Lib expects time to run forward through its arrays.
            // datasource 0 to 4 picks open, high, low, close or tpcl, and any other value leaves 0
            // in pdPrice.
            for (int j = 0; j < inTimeSize; j++)
            {
                switch (ChebTrendWin.Properties.Settings.Default.datasource)
                {
                    case 0: pdPrice[j] = ohlcArrReceived[inTimeSize - j - 1].o; break;
                    case 1: pdPrice[j] = ohlcArrReceived[inTimeSize - j - 1].h; break;
                    case 2: pdPrice[j] = ohlcArrReceived[inTimeSize - j - 1].l; break;
                    case 3: pdPrice[j] = ohlcArrReceived[inTimeSize - j - 1].c; break;
                    case 4: pdPrice[j] = ohlcArrReceived[inTimeSize - j - 1].tpcl; break;
                    default:
                        break;
                }

                uprLine[j] = midLine[j] = lwrLine[j] = 0;
            }

            int outBegIdx;

            int outNBElement;
            // Core.Bbands writes its outNBElement results from index 0 of each output array, and
            // outBegIdx tells which input bar the first of them belongs to.
            Core.RetCode retCode = Core.Bbands(0, pdPrice.Length - 1, pdPrice, iPeriod, dDev, dDev, (Core.MAType)MAType, out outBegIdx, out outNBElement, uprLine, midLine, lwrLine);

            if (retCode != Core.RetCode.Success)
                return bSuccess;

            // Only the first outNBElement entries are valid; the rest keep 0 and are not copied.
            for (int j = 0; j < outNBElement; j++)
            {
                this.lines[0].Add(uprLine[j]);
                this.lines[1].Add(midLine[j]);
                this.lines[2].Add(lwrLine[j]);
            }

            bSuccess = true;
            return bSuccess;
        }

        /// <summary>
        /// Turns Bollinger bands into an oscillator in oscLines[0], with two constant guide lines
        /// in oscLines[1] and oscLines[2]. With isLine the price is scaled so that the lower band
        /// is -100, the middle 0 and the upper +100, and the guides are 100 and -100. Otherwise it
        /// is %B scaled 0 to 100, with guides at 100 and 0.
        /// </summary>
        public bool CalcBBprcB(List<OHLC> ohlcArrReceived, int iPeriod, double dDev, short MAType, bool isLine)
        {
            this.ClearAllOscLines();

            bool bSuccess = false;

            int inTimeSize = ohlcArrReceived.Count;

            double[] uprLine = new double[inTimeSize];
            double[] midLine = new double[inTimeSize];
            double[] lwrLine = new double[inTimeSize];
            double[] pdPrice = new double[inTimeSize];

            for (int j = 0; j < inTimeSize; j++)
            {
                switch (ChebTrendWin.Properties.Settings.Default.datasource)
                {
                    case 0: pdPrice[j] = ohlcArrReceived[inTimeSize - j - 1].o; break;
                    case 1: pdPrice[j] = ohlcArrReceived[inTimeSize - j - 1].h; break;
                    case 2: pdPrice[j] = ohlcArrReceived[inTimeSize - j - 1].l; break;
                    case 3: pdPrice[j] = ohlcArrReceived[inTimeSize - j - 1].c; break;
                    case 4: pdPrice[j] = ohlcArrReceived[inTimeSize - j - 1].tpcl; break;
                    default:
                        break;
                }

                uprLine[j] = midLine[j] = lwrLine[j] = 0;
            }

            int outBegIdx;

            int outNBElement;
            Core.RetCode retCode = Core.Bbands(0, pdPrice.Length - 1, pdPrice, iPeriod, dDev, dDev, (Core.MAType)MAType, out outBegIdx, out outNBElement, uprLine, midLine, lwrLine);

            if (retCode != Core.RetCode.Success)
                return bSuccess;

            // Output j belongs to input bar j + outBegIdx, which is why the price is read with
            // that offset.
            for (int j = 0; j < outNBElement; j++)
            {
                double dTmp = 0;
                if (isLine)
                {
                    // Skipping equal bands avoids a division by zero; a bar whose bands meet, for
                    // example after a flat price over the whole period, yields 0. Worked: lower
                    // 90, upper 110 and price 105 give a half-width of 10 and 100 * (15 - 10) / 10
                    // = 50.
                    if (uprLine[j] != lwrLine[j])
                        dTmp = 100 *((pdPrice[j + outBegIdx] - lwrLine[j]) - (uprLine[j] - lwrLine[j])/2)/((uprLine[j] - lwrLine[j])/2);

                    this.oscLines[0].Add(dTmp);
                    this.oscLines[1].Add(100);
                    this.oscLines[2].Add(-100);
                }
                else
                {
                    // Worked: lower 90, upper 110 and price 105 give 100 * 15 / 20 = 75; a price
                    // on the lower band gives 0 and one on the upper band gives 100.
                    if (uprLine[j] != lwrLine[j])
                        dTmp = 100 * (pdPrice[j + outBegIdx] - lwrLine[j]) / (uprLine[j] - lwrLine[j]);

                    this.oscLines[0].Add(dTmp);
                    this.oscLines[1].Add(100);
                    this.oscLines[2].Add(0);
                }

            }

            bSuccess = true;
            return bSuccess;
        }

        /// <summary>
        /// Computes up to ma_num moving averages of the selected price, each with its own period
        /// and type from settings, into lines[0] onward. Each line starts at its own lookback and
        /// ends at the newest bar, so lines of different periods have different lengths and are
        /// aligned at their newest end. If one Core.MovingAverage call fails, the method returns
        /// false and keeps the lines of the averages already computed.
        /// </summary>
        public bool CalcMA(List<OHLC> ohlcArrReceived)
        {
            this.ClearAllLines();

            bool bSuccess = false;

            int inTimeSize = ohlcArrReceived.Count;

            double[] dMA = new double[inTimeSize];
            double[] pdPrice = new double[inTimeSize];

            for (int j = 0; j < inTimeSize; j++)
            {
                switch (ChebTrendWin.Properties.Settings.Default.datasource)
                {
                    case 0: pdPrice[j] = ohlcArrReceived[inTimeSize - j - 1].o; break;
                    case 1: pdPrice[j] = ohlcArrReceived[inTimeSize - j - 1].h; break;
                    case 2: pdPrice[j] = ohlcArrReceived[inTimeSize - j - 1].l; break;
                    case 3: pdPrice[j] = ohlcArrReceived[inTimeSize - j - 1].c; break;
                    case 4: pdPrice[j] = ohlcArrReceived[inTimeSize - j - 1].tpcl; break;
                    default:
                        break;
                }
            }
            int iNumOfMA = Properties.Settings.Default.ma_num;
            int ma_period = 5;
            Core.MAType ma_type = Core.MAType.Sma;

            for (int i = 0; i < iNumOfMA; i++)
            {

                int outNBElement;
                int outBegIdx;
                // dMA is reused for every average, so it is zeroed before each call.
                for (int j = 0; j < inTimeSize; j++)
                    dMA[j] = 0;

                // Indexes 0 to 4 use the ma0 to ma4 settings; every index from 5 up takes the ma5
                // settings.
                switch (i)
                {
                    case 0:
                        ma_period = Properties.Settings.Default.ma0_period;
                        ma_type = (Core.MAType)Properties.Settings.Default.ma0_type;
                        break;
                    case 1:
                        ma_period = Properties.Settings.Default.ma1_period;
                        ma_type = (Core.MAType)Properties.Settings.Default.ma1_type;
                        break;
                    case 2:
                        ma_period = Properties.Settings.Default.ma2_period;
                        ma_type = (Core.MAType)Properties.Settings.Default.ma2_type;
                        break;
                    case 3:
                        ma_period = Properties.Settings.Default.ma3_period;
                        ma_type = (Core.MAType)Properties.Settings.Default.ma3_type;
                        break;
                    case 4:
                        ma_period = Properties.Settings.Default.ma4_period;
                        ma_type = (Core.MAType)Properties.Settings.Default.ma4_type;
                        break;
                    default:
                        ma_period = Properties.Settings.Default.ma5_period;
                        ma_type = (Core.MAType)Properties.Settings.Default.ma5_type;
                        break;
                }

                Core.RetCode retCode = Core.MovingAverage(0, pdPrice.Length - 1, pdPrice, ma_period, ma_type, out outBegIdx, out outNBElement, dMA);

                if (retCode != Core.RetCode.Success)
                    return bSuccess;

                for (int j = 0; j < outNBElement; j++)
                {
                    // Slot i receives average i; no index above 5 has a slot in this switch.
                    switch (i)
                    {
                        case 0: this.lines[0].Add(dMA[j]); break;
                        case 1: this.lines[1].Add(dMA[j]); break;
                        case 2: this.lines[2].Add(dMA[j]); break;
                        case 3: this.lines[3].Add(dMA[j]); break;
                        case 4: this.lines[4].Add(dMA[j]); break;
                        case 5: this.lines[5].Add(dMA[j]); break;

                        default: break;
                    }
                }
            }

            bSuccess = true;
            return bSuccess;
        }

        /// <summary>
        /// Computes MACD with the fast, slow and signal periods from settings and appends the MACD
        /// line, the signal line and the histogram to oscLines[0] to oscLines[2], oldest first.
        /// </summary>
        public bool CalcMACD(List<OHLC> ohlcArrReceived)
        {
            this.ClearAllOscLines();

            bool bSuccess = false;

            int inTimeSize = ohlcArrReceived.Count;

            double[] arrMACDArr = new double[inTimeSize];
            double[] arrSignalArr = new double[inTimeSize];
            double[] arrHistoArr = new double[inTimeSize];
            double[] pdPrice = new double[inTimeSize];

            for (int j = 0; j < inTimeSize; j++)
            {
                switch (ChebTrendWin.Properties.Settings.Default.datasource)
                {
                    case 0: pdPrice[j] = ohlcArrReceived[inTimeSize - j - 1].o; break;
                    case 1: pdPrice[j] = ohlcArrReceived[inTimeSize - j - 1].h; break;
                    case 2: pdPrice[j] = ohlcArrReceived[inTimeSize - j - 1].l; break;
                    case 3: pdPrice[j] = ohlcArrReceived[inTimeSize - j - 1].c; break;
                    case 4: pdPrice[j] = ohlcArrReceived[inTimeSize - j - 1].tpcl; break;
                    default:
                        break;
                }

                arrMACDArr[j] = arrSignalArr[j] = arrHistoArr[j] = 0;
            }

            int outBegIdx;

            int outNBElement;
            Core.RetCode retCode = Core.Macd(0, pdPrice.Length - 1, pdPrice, Properties.Settings.Default.macd_fast,
                Properties.Settings.Default.macd_slow,
                Properties.Settings.Default.macd_signal,
                out outBegIdx, out outNBElement, arrMACDArr, arrSignalArr, arrHistoArr);

            if (retCode != Core.RetCode.Success)
                return bSuccess;


            for (int j = 0; j < outNBElement; j++)
            {

                // oscMax takes the largest value among the three series; negative values never
                // raise it.
                if (oscMax < arrMACDArr[j]) oscMax = arrMACDArr[j];
                if (oscMax < arrSignalArr[j]) oscMax = arrSignalArr[j];
                if (oscMax < arrHistoArr[j]) oscMax = arrHistoArr[j];

                this.oscLines[0].Add(arrMACDArr[j]);
                this.oscLines[1].Add(arrSignalArr[j]);
                this.oscLines[2].Add(arrHistoArr[j]);
            }

            bSuccess = true;
            return bSuccess;
        }

        /// <summary>
        /// Computes the A/D oscillator from high, low, close and volume with the adosc fast and
        /// slow periods. The datasource setting plays no part here, because all four fields are
        /// read directly.
        /// </summary>
        public bool CalcADOSC(List<OHLC> ohlcArrReceived)
        {
            this.ClearAllOscLines();

            bool bSuccess = false;

            int inTimeSize = ohlcArrReceived.Count;

            double[] arrVolume = new double[inTimeSize];
            double[] arrADOsc = new double[inTimeSize];
            double[] arrHigh = new double[inTimeSize];
            double[] arrLow = new double[inTimeSize];
            double[] arrClose = new double[inTimeSize];


            for (int j = 0; j < inTimeSize; j++)
            {
                arrHigh[j] = ohlcArrReceived[inTimeSize - j - 1].h;
                arrLow[j] = ohlcArrReceived[inTimeSize - j - 1].l;
                arrClose[j] = ohlcArrReceived[inTimeSize - j - 1].c;
                arrVolume[j] = ohlcArrReceived[inTimeSize - j - 1].v;
                arrADOsc[j] = 0;
            }


            int outBegIdx;

            int outNBElement;
            // adosc_infast and adosc_inslow are the fast and slow EMA periods that TA-Lib's AdOsc
            // takes.
            Core.RetCode retCode = Core.AdOsc(0, arrClose.Length - 1, arrHigh, arrLow, arrClose, arrVolume, Properties.Settings.Default.adosc_infast,
                Properties.Settings.Default.adosc_inslow,
                out outBegIdx, out outNBElement, arrADOsc);

            if (retCode != Core.RetCode.Success) return bSuccess;

            // oscLines[0] takes the volume of the bar of each oscillator value, oscLines[1] the
            // oscillator.
            for (int j = 0; j < outNBElement; j++)
            {
                // oscMax is raised by volumes as well as by oscillator values, so it reflects
                // whichever of the two reaches higher.
                if (oscMax < arrVolume[j + outBegIdx]) oscMax = arrVolume[j + outBegIdx];
                if (oscMax < arrADOsc[j]) oscMax = arrADOsc[j];

                this.oscLines[0].Add(arrVolume[j + outBegIdx]);
                this.oscLines[1].Add(arrADOsc[j]);
            }
            bSuccess = true;
            return bSuccess;
        }

        /// <summary>
        /// Computes the accumulation/distribution line from high, low, close and volume into
        /// lines[0], oldest first. Like CalcBB and CalcMA it clears all overlay lines first, so it
        /// replaces any bands or averages held there.
        /// </summary>
        public bool CalcAD(List<OHLC> ohlcArrReceived)
        {
            this.ClearAllLines();

            bool bSuccess = false;

            int inTimeSize = ohlcArrReceived.Count;

            double[] arrADO = new double[inTimeSize];
            double[] arrHigh = new double[inTimeSize];
            double[] arrLow = new double[inTimeSize];
            double[] arrClose = new double[inTimeSize];
            double[] arrVolume = new double[inTimeSize];


            for (int j = 0; j < inTimeSize; j++)
            {
                arrHigh[j] = ohlcArrReceived[inTimeSize - j - 1].h;
                arrLow[j] = ohlcArrReceived[inTimeSize - j - 1].l;
                arrClose[j] = ohlcArrReceived[inTimeSize - j - 1].c;
                arrVolume[j] = ohlcArrReceived[inTimeSize - j - 1].v;
                arrADO[j] = 0;
            }


            int outBegIdx;

            int outNBElement;
            Core.RetCode retCode = Core.Ad(0, arrClose.Length - 1, arrHigh, arrLow, arrClose, arrVolume,
                out outBegIdx, out outNBElement, arrADO);

            if (retCode != Core.RetCode.Success)
                return bSuccess;


            for (int j = 0; j < outNBElement; j++)
            {
                this.lines[0].Add(arrADO[j]);
            }

            bSuccess = true;
            return bSuccess;
        }

        /// <summary>
        /// Money flow index over the given period, from high, low, close and volume, into
        /// oscLines[0]. Its period comes from the argument rather than from settings, so the
        /// mfi_period lookback in GetInTime only matches when the caller passes mfi_period.
        /// </summary>
        public bool CalcMFI(List<OHLC> ohlcArrReceived, int period)
        {
            this.ClearAllOscLines();

            bool bSuccess = false;

            int inTimeSize = ohlcArrReceived.Count;

            double[] arrMFI = new double[inTimeSize];
            double[] arrHigh = new double[inTimeSize];
            double[] arrLow = new double[inTimeSize];
            double[] arrClose = new double[inTimeSize];
            double[] arrVolume = new double[inTimeSize];


            for (int j = 0; j < inTimeSize; j++)
            {
                arrHigh[j] = ohlcArrReceived[inTimeSize - j - 1].h;
                arrLow[j] = ohlcArrReceived[inTimeSize - j - 1].l;
                arrClose[j] = ohlcArrReceived[inTimeSize - j - 1].c;
                arrVolume[j] = ohlcArrReceived[inTimeSize - j - 1].v;
                arrMFI[j] = 0;
            }


            int outBegIdx;

            int outNBElement;
            Core.RetCode retCode = Core.Mfi(0, arrClose.Length - 1, arrHigh, arrLow, arrClose, arrVolume, period,
                out outBegIdx, out outNBElement, arrMFI);

            if (retCode != Core.RetCode.Success)
                return bSuccess;


            for (int j = 0; j < outNBElement; j++)
            {
                if (oscMax < arrMFI[j]) oscMax = arrMFI[j];

                this.oscLines[0].Add(arrMFI[j]);
            }
            bSuccess = true;
            return bSuccess;
        }

        /// <summary>
        /// RSI of the selected price with rsi_period, placed in oscLines[1] between constant guides
        /// of 70 in slot 0 and 30 in slot 2, all three of equal length.
        /// </summary>
        public bool CalcRSI(List<OHLC> ohlcArrReceived)
        {
            this.ClearAllOscLines();

            bool bSuccess = false;

            int inTimeSize = ohlcArrReceived.Count;

            double[] arrRSI = new double[inTimeSize];
            double[] pdPrice = new double[inTimeSize];


            for (int j = 0; j < inTimeSize; j++)
            {
                switch (ChebTrendWin.Properties.Settings.Default.datasource)
                {
                    case 0: pdPrice[j] = ohlcArrReceived[inTimeSize - j - 1].o; break;
                    case 1: pdPrice[j] = ohlcArrReceived[inTimeSize - j - 1].h; break;
                    case 2: pdPrice[j] = ohlcArrReceived[inTimeSize - j - 1].l; break;
                    case 3: pdPrice[j] = ohlcArrReceived[inTimeSize - j - 1].c; break;
                    case 4: pdPrice[j] = ohlcArrReceived[inTimeSize - j - 1].tpcl; break;
                    default:
                        break;
                }
                arrRSI[j] = 0; ;
            }


            int outBegIdx;
            int outNBElement;
            Core.RetCode retCode = Core.Rsi(0, pdPrice.Length - 1, pdPrice, Properties.Settings.Default.rsi_period, out outBegIdx, out outNBElement, arrRSI);

            if (retCode != Core.RetCode.Success)
                return bSuccess;

            for (int j = 0; j < outNBElement; j++)
            {
                if (oscMax < arrRSI[j]) oscMax = arrRSI[j];

                this.oscLines[0].Add(70);
                this.oscLines[1].Add(arrRSI[j]);
                this.oscLines[2].Add(30);
            }
            bSuccess = true;
            return bSuccess;
        }

        /// <summary>
        /// Slow stochastic from high, low and close. Slots hold 80, %K, %D and 20, so the two
        /// indicator lines sit between the guides.
        /// </summary>
        public bool CalcSTOCH(List<OHLC> ohlcArrReceived)
        {
            this.ClearAllOscLines();

            bool bSuccess = false;

            int inTimeSize = ohlcArrReceived.Count;
            double[] arrK = new double[inTimeSize];
            double[] arrD = new double[inTimeSize];
            double[] arrHigh = new double[inTimeSize];
            double[] arrLow = new double[inTimeSize];
            double[] arrClose = new double[inTimeSize];

            for (int j = 0; j < inTimeSize; j++)
            {
                arrHigh[j] = ohlcArrReceived[inTimeSize - j - 1].h;
                arrLow[j] = ohlcArrReceived[inTimeSize - j - 1].l;
                arrClose[j] = ohlcArrReceived[inTimeSize - j - 1].c;

                arrK[j] = arrD[j] = 0;
            }
            int outBegIdx;
            int outNBElement;
            // stoch_fastk sets the high-low window, then stoch_slowk and stoch_slowd smooth %K and
            // %D, both with the same stoch_matype.
            Core.RetCode retCode = Core.Stoch(0, arrClose.Length - 1, arrHigh, arrLow, arrClose,
                Properties.Settings.Default.stoch_fastk,
                Properties.Settings.Default.stoch_slowk,
                (Core.MAType)Properties.Settings.Default.stoch_matype,
                Properties.Settings.Default.stoch_slowd,
                (Core.MAType)Properties.Settings.Default.stoch_matype,
                out outBegIdx, out outNBElement, arrK, arrD);

            if (retCode != Core.RetCode.Success)
                return bSuccess;

            for (int j = 0; j < outNBElement; j++)
            {
                if (oscMax < arrK[j]) oscMax = arrK[j];
                if (oscMax < arrD[j]) oscMax = arrD[j];

                this.oscLines[0].Add(80);
                this.oscLines[1].Add(arrK[j]);
                this.oscLines[2].Add(arrD[j]);
                this.oscLines[3].Add(20);

            }
            bSuccess = true;
            return bSuccess;
        }

        /// <summary>
        /// Commodity channel index over cci_period into oscLines[0], with no guide levels; oscMax
        /// starts at 0, so only positive values raise it.
        /// </summary>
        public bool CalcCCI(List<OHLC> ohlcArrReceived)
        {
            this.ClearAllOscLines();
            bool bSuccess = false;

            int inTimeSize = ohlcArrReceived.Count;
            double[] arrCCI = new double[inTimeSize];
            double[] arrHigh = new double[inTimeSize];
            double[] arrLow = new double[inTimeSize];
            double[] arrClose = new double[inTimeSize];

            for (int j = 0; j < inTimeSize; j++)
            {
                arrHigh[j] = ohlcArrReceived[inTimeSize - j - 1].h;
                arrLow[j] = ohlcArrReceived[inTimeSize - j - 1].l;
                arrClose[j] = ohlcArrReceived[inTimeSize - j - 1].c;

                arrCCI[j] = 0;
            }
            int outBegIdx;
            int outNBElement;
            Core.RetCode retCode = Core.Cci(0, arrClose.Length - 1, arrHigh, arrLow, arrClose, Properties.Settings.Default.cci_period,
                out outBegIdx, out outNBElement, arrCCI);

            if (retCode != Core.RetCode.Success)
                return bSuccess;

            for (int j = 0; j < outNBElement; j++)
            {
                if (oscMax < arrCCI[j]) oscMax = arrCCI[j];

                this.oscLines[0].Add(arrCCI[j]);
            }
            bSuccess = true;
            return bSuccess;
        }

        /// <summary>
        /// Standard deviation of the selected price over stddev_period into oscLines[0]; nbDev 1
        /// returns the deviation unscaled.
        /// </summary>
        public bool CalcStdDev(List<OHLC> ohlcArrReceived)
        {
            this.ClearAllOscLines();
            bool bSuccess = false;

            int inTimeSize = ohlcArrReceived.Count;
            double[] arrStdDev = new double[inTimeSize];
            double[] arrPrice = new double[inTimeSize];

            for (int j = 0; j < inTimeSize; j++)
            {
                // This switch has no default, so a datasource outside 0 to 4 leaves arrPrice at 0,
                // the same outcome as in the other methods.
                switch (ChebTrendWin.Properties.Settings.Default.datasource)
                {
                    case 0: arrPrice[j] = ohlcArrReceived[inTimeSize - j - 1].o; break;
                    case 1: arrPrice[j] = ohlcArrReceived[inTimeSize - j - 1].h; break;
                    case 2: arrPrice[j] = ohlcArrReceived[inTimeSize - j - 1].l; break;
                    case 3: arrPrice[j] = ohlcArrReceived[inTimeSize - j - 1].c; break;
                    case 4: arrPrice[j] = ohlcArrReceived[inTimeSize - j - 1].tpcl; break;
                }

                arrStdDev[j] = 0; ;
            }
            int outBegIdx;
            int outNBElement;
            Core.RetCode retCode = Core.StdDev(0, arrPrice.Length - 1, arrPrice, Properties.Settings.Default.stddev_period, 1, out outBegIdx, out outNBElement, arrStdDev);

            if (retCode != Core.RetCode.Success)
                return bSuccess;

            for (int j = 0; j < outNBElement; j++)
            {
                if (oscMax < arrStdDev[j]) oscMax = arrStdDev[j];

                this.oscLines[0].Add(arrStdDev[j]);
            }
            bSuccess = true;
            return bSuccess;
        }

        /// <summary>
        /// Fast stochastic into oscLines with the same slot order as CalcSTOCH: 80, %K, %D and 20.
        /// </summary>
        public bool CalcSTOCHF(List<OHLC> ohlcArrReceived)
        {
            this.ClearAllOscLines();

            bool bSuccess = false;

            int inTimeSize = ohlcArrReceived.Count;
            double[] arrFastD = new double[inTimeSize];
            double[] arrFastK = new double[inTimeSize];
            double[] arrHigh = new double[inTimeSize];
            double[] arrLow = new double[inTimeSize];
            double[] arrClose = new double[inTimeSize];

            for (int j = 0; j < inTimeSize; j++)
            {
                arrHigh[j] = ohlcArrReceived[inTimeSize - j - 1].h;
                arrLow[j] = ohlcArrReceived[inTimeSize - j - 1].l;
                arrClose[j] = ohlcArrReceived[inTimeSize - j - 1].c;

                arrFastD[j] = arrFastK[j] = 0;
            }

            int outBegIdx;
            int outNBElement;
            // Shares stoch_fastk and stoch_matype with CalcSTOCH and adds its own fastd_period for
            // the %D average.
            Core.RetCode retCode = Core.StochF(0, arrClose.Length - 1, arrHigh, arrLow, arrClose,
                            Properties.Settings.Default.stoch_fastk,
                            Properties.Settings.Default.fastd_period,
                            (Core.MAType)Properties.Settings.Default.stoch_matype,
                            out outBegIdx, out outNBElement, arrFastK, arrFastD);

            if (retCode != Core.RetCode.Success)
                return bSuccess;
            for (int j = 0; j < outNBElement; j++)
            {
                if (oscMax < arrFastK[j]) oscMax = arrFastK[j];
                if (oscMax < arrFastD[j]) oscMax = arrFastD[j];

                this.oscLines[0].Add(80);
                this.oscLines[1].Add(arrFastK[j]);
                this.oscLines[2].Add(arrFastD[j]);
                this.oscLines[3].Add(20);
            }
            bSuccess = true;
            return bSuccess;
        }

        /// <summary>
        /// Computes +DI, -DI and ADX over adx_period into oscLines[0] to oscLines[2]. The three
        /// Core calls run in that order, and any failure returns false with oscLines still empty,
        /// because nothing is appended until all three have succeeded.
        /// </summary>
        public bool CalcADX(List<OHLC> ohlcArrReceived)
        {
            this.ClearAllOscLines();

            bool bSuccess = false;

            int inTimeSize = ohlcArrReceived.Count;

            double[] arrADX = new double[inTimeSize];
            double[] arrPlus = new double[inTimeSize];
            double[] arrMinus = new double[inTimeSize];
            double[] arrHigh = new double[inTimeSize];
            double[] arrLow = new double[inTimeSize];
            double[] arrClose = new double[inTimeSize];


            for (int j = 0; j < inTimeSize; j++)
            {
                arrHigh[j] = ohlcArrReceived[inTimeSize - j - 1].h;
                arrLow[j] = ohlcArrReceived[inTimeSize - j - 1].l;
                arrClose[j] = ohlcArrReceived[inTimeSize - j - 1].c;

                arrPlus[j] = arrMinus[j] = arrADX[j] = 0;
            }

            int outBegIdx, plusBegIdx, minusBegIdx;
            int outNBElement;
            // PlusDI, MinusDI and Adx have different lookbacks, but each writes from index 0, so
            // the DI lines are read from the bar where Adx begins.
            Core.RetCode retCode = Core.PlusDI(0, arrClose.Length - 1, arrHigh, arrLow, arrClose, Properties.Settings.Default.adx_period, out plusBegIdx, out outNBElement, arrPlus);

            if (retCode != Core.RetCode.Success)
                return bSuccess;

            retCode = Core.MinusDI(0, arrClose.Length - 1, arrHigh, arrLow, arrClose, Properties.Settings.Default.adx_period, out minusBegIdx, out outNBElement, arrMinus);

            if (retCode != Core.RetCode.Success)
                return bSuccess;

            retCode = Core.Adx(0, arrClose.Length - 1, arrHigh, arrLow, arrClose, Properties.Settings.Default.adx_period, out outBegIdx, out outNBElement, arrADX);

            if (retCode != Core.RetCode.Success)
                return bSuccess;

            for (int j = 0; j < outNBElement; j++)
            {
                // Worked: if PlusDI begins at bar 14 and Adx at bar 27, output j = 0 reads
                // arrPlus[13], the +DI value of bar 27. outNBElement here is the Adx count from
                // the last call, and it bounds the loop.
                double plus = arrPlus[j + outBegIdx - plusBegIdx];
                double minus = arrMinus[j + outBegIdx - minusBegIdx];
                if (oscMax < plus) oscMax = plus;
                if (oscMax < minus) oscMax = minus;
                if (oscMax < arrADX[j]) oscMax = arrADX[j];

                this.oscLines[0].Add(plus);
                this.oscLines[1].Add(minus);
                this.oscLines[2].Add(arrADX[j]);
            }
            bSuccess = true;
            return bSuccess;
        }

        /// <summary>
        /// Williams %R over willRperiod into oscLines[1], between guides of -20 in slot 0 and -80
        /// in slot 2. Values at or below 0 leave oscMax at 0.
        /// </summary>
        public bool CalcWillR(List<OHLC> ohlcArrReceived)
        {
            this.ClearAllOscLines();

            bool bSuccess = false;

            int inTimeSize = ohlcArrReceived.Count;

            double[] williamsR = new double[inTimeSize];
            double[] arrHigh = new double[inTimeSize];
            double[] arrLow = new double[inTimeSize];
            double[] arrClose = new double[inTimeSize];


            for (int j = 0; j < inTimeSize; j++)
            {
                arrHigh[j] = ohlcArrReceived[inTimeSize - j - 1].h;
                arrLow[j] = ohlcArrReceived[inTimeSize - j - 1].l;
                arrClose[j] = ohlcArrReceived[inTimeSize - j - 1].c;

                williamsR[j] = 0;
            }

            int outBegIdx;
            int outNBElement;
            Core.RetCode retCode = Core.WillR(0, arrClose.Length - 1, arrHigh, arrLow, arrClose, Properties.Settings.Default.willRperiod, out outBegIdx, out outNBElement, williamsR);

            if (retCode != Core.RetCode.Success)
                return bSuccess;

            for (int j = 0; j < outNBElement; j++)
            {
                if (oscMax < williamsR[j]) oscMax = williamsR[j];

                this.oscLines[0].Add(-20);
                this.oscLines[1].Add(williamsR[j]);
                this.oscLines[2].Add(-80);
            }
            bSuccess = true;
            return bSuccess;
        }

        /// <summary>
        /// Computes the QQE lines: an EMA-smoothed RSI of the closes, and a trailing band that
        /// follows it at 4.236 times a doubly smoothed average of its bar-to-bar changes. oscLines
        /// receives a constant 50, the smoothed RSI and the band. It always reads closes, not the
        /// datasource setting, and returns false when there are fewer bars than iLookBack.
        /// </summary>
        public bool CalcQQE(List<OHLC> ohlcArrReceived)
        {
            int rsiPeriod = Properties.Settings.Default.qqe_rsi_period;
            int maPeriod = Properties.Settings.Default.qqe_sf;
            // 2 * period - 1 turns a Wilder smoothing period into the EMA period with the same
            // weight; an RSI period of 14 gives 27.
            int wildIter = rsiPeriod * 2 - 1;
            // iLookBack is the larger of the two periods; an RSI period of 14 with qqe_sf 5 gives
            // 27.
            int iLookBack = (wildIter < maPeriod) ? maPeriod : wildIter;

            this.ClearAllOscLines();
            bool bSuccess = false;

            int inTimeSize = ohlcArrReceived.Count;

            if (inTimeSize < iLookBack) return bSuccess;

            double[] arrRSI0 = new double[inTimeSize];
            double[] arrRSI1 = new double[inTimeSize];
            double[] arrRSI2 = new double[inTimeSize];
            double[] arrRSI3 = new double[inTimeSize];
            double[] arrRSI4 = new double[inTimeSize];
            double[] arrRSI5 = new double[inTimeSize];
            double[] arrRSI6 = new double[inTimeSize];

            double longband = 0, dar = 0;
            int iOuter = 0;

            for (int j = 0; j < inTimeSize; j++)
            {
                arrRSI0[j] = ohlcArrReceived[inTimeSize - j - 1].c;
                arrRSI1[j] = arrRSI2[j] = arrRSI3[j] = arrRSI4[j] = arrRSI5[j] = arrRSI6[j] = 0;
            }

            int outBegIdx1, outNBElement1;
            int outBegIdx2, outNBElement2;

            // The RSI output starts at index 0 of arrRSI1 and only its first outNBElement1 entries
            // are valid, which is why the next call ends at outNBElement1 - 1.
            Core.RetCode retCode = Core.Rsi(0, inTimeSize - 1, arrRSI0, rsiPeriod, out outBegIdx1, out outNBElement1, arrRSI1);
            if (retCode != Core.RetCode.Success) return bSuccess;

            // Smooths the RSI with an EMA of qqe_sf bars into arrRSI2. outBegIdx1 and
            // outNBElement1 are overwritten here, so from now on outNBElement1 counts smoothed RSI
            // values.
            retCode = Core.MovingAverage(0, outNBElement1 - 1, arrRSI1, maPeriod, Core.MAType.Ema, out outBegIdx1, out outNBElement1, arrRSI2);
            if (retCode != Core.RetCode.Success) return bSuccess;


            // Absolute change of the smoothed RSI from the bar before; arrRSI3[0] has no
            // predecessor and stays 0, which is why the next average starts at index 1. Example:
            // 52.0 after 50.5 gives 1.5.
            for (int j = outNBElement1 - 1; j > 0; j--)
                arrRSI3[j] = Math.Abs(arrRSI2[j] - arrRSI2[j - 1]);

            // Two EMAs of wildIter bars in a row turn the changes into a smoothed range, arrRSI5,
            // which is shorter than arrRSI2 by both lookbacks.
            retCode = Core.MovingAverage(1, outNBElement1 - 1, arrRSI3, wildIter, Core.MAType.Ema, out outBegIdx2, out outNBElement2, arrRSI4);
            if (retCode != Core.RetCode.Success) return bSuccess;

            retCode = Core.MovingAverage(0, outNBElement2 - 1, arrRSI4, wildIter, Core.MAType.Ema, out outBegIdx2, out outNBElement2, arrRSI5);

            if (retCode != Core.RetCode.Success) return bSuccess;

            // iOuter counts the leading arrRSI2 entries that have no arrRSI5 value, so arrRSI5[j]
            // and arrRSI2[j + iOuter] describe the same bar.
            iOuter = outNBElement1 - outNBElement2;

            // Builds the band bar by bar from its previous value, dar; arrRSI6[0] stays 0 and only
            // seeds the first step.
            for (int j = 1; j < outNBElement2; j++)
            {
                dar = arrRSI6[j - 1];
                double rsiVal0 = arrRSI2[j - 1 + iOuter];
                double rsiVal1 = arrRSI2[j + iOuter];
                double rsiAtrc = arrRSI5[j] * 4.236;

                longband = dar;
                // While the smoothed RSI stays below the band, the band may only fall, and while
                // it stays above, the band may only rise; on a cross it jumps to the RSI plus or
                // minus rsiAtrc. Worked: band 50, previous RSI 55, RSI 48 and rsiAtrc 4.236 give
                // 52.236, kept because the previous RSI was above. Next, RSI 47 after 48 gives
                // 51.236, which is below 52.236 and so is kept. An RSI equal to the band leaves
                // the band unchanged.
                if (rsiVal1 < longband)
                {
                    longband = rsiVal1 + rsiAtrc;
                    if (rsiVal0 < dar && longband > dar)
                        longband = dar;
                }
                else if (rsiVal1 > longband)
                {
                    longband = rsiVal1 - rsiAtrc;
                    if (rsiVal0 > dar && longband < dar)
                        longband = dar;

                }
                arrRSI6[j] = longband;
            }

            // Starts at 1 like the band loop, so the seed arrRSI6[0] is never plotted; the
            // constant 50 marks the RSI midpoint.
            for (int j = 1; j < outNBElement2; j++)
            {
                if (oscMax < arrRSI2[j + iOuter]) oscMax = arrRSI2[j + iOuter];
                this.oscLines[0].Add(50);
                // arrRSI2 is read with the iOuter offset used to build arrRSI6, so both lines
                // stand at the same bar.
                this.oscLines[1].Add(arrRSI2[j + iOuter]);
                this.oscLines[2].Add(arrRSI6[j]);
            }
            bSuccess = true;
            return bSuccess;
        }

        /// <summary>
        /// Smooths the newest min(len, bar count) prices with KalmanFilter when isKalman is set, or
        /// otherwise with a Chebyshev least-squares fit of the given order, and writes the result
        /// to chebLines[0]. When is_ss is set it makes a second fit with ss_order and adds bands at
        /// ss_stddev times that fit's RMS residual above and below it.
        /// </summary>
        public bool ChebFill(List<OHLC> ohlcArrReceived, int len, int order)
        {
            this.ClearChebLines();

            Cheb Chebyshev = new Cheb();

            int inTimeSize = ohlcArrReceived.Count;

            // Fewer than 2 * order bars return false before any list is filled; GetInTime counts
            // the same 2 * cheb_order.
            if (inTimeSize < 2 * order)
                return false;

            // Only the newest n bars are used. pdPrice[0] is the oldest of them, because the list
            // holds the newest bar first.
            int n = (inTimeSize > len) ? len : inTimeSize;

            double[] xx = new double[n];
            double[] pdPrice = new double[n];
            double[] filter = new double[n];
            double[] c = new double[order];

            for (int i = 0; i < n; i++)
            {
                switch (ChebTrendWin.Properties.Settings.Default.datasource)
                {
                    case 0: pdPrice[i] = ohlcArrReceived[n - i - 1].o; break;
                    case 1: pdPrice[i] = ohlcArrReceived[n - i - 1].h; break;
                    case 2: pdPrice[i] = ohlcArrReceived[n - i - 1].l; break;
                    case 3: pdPrice[i] = ohlcArrReceived[n - i - 1].c; break;
                    case 4: pdPrice[i] = ohlcArrReceived[n - i - 1].tpcl; break;
                    default:
                        break;
                }
                // Maps sample i onto [-1, 1), the x values passed to lsquare and polival; with n =
                // 4 the points are -1, -0.5, 0 and 0.5.
                xx[i] = (2.0 * i - n) / n;
            }

            // In the Kalman branch, order is passed as the measurement variance, so a larger order
            // smooths more. In the Chebyshev branch it is the fit order, and c receives the
            // coefficients.
            if (ChebTrendWin.Properties.Settings.Default.isKalman) KalmanFilter(pdPrice, n, order, filter);
            else Chebyshev.lsquare(xx, n, pdPrice, order, c);

            // Reads the fit from the newest sample down, so chebLines[0][0] is the newest bar,
            // matching the order of ohlcArrReceived.
            for (int i = 0; i < n; i++)
            {
                double z;

                if (ChebTrendWin.Properties.Settings.Default.isKalman) z = filter[n - i - 1];
                else z = Chebyshev.polival(xx[n - i - 1], c, order);

                this.chebLines[0].Add(z);
            }

            // With is_ss off, chebLines[1] to chebLines[3] stay empty after the clear.
            if (ChebTrendWin.Properties.Settings.Default.is_ss)
            {
                // The second fit reuses c and overwrites the first fit's coefficients, which are
                // no longer read because chebLines[0] is already filled.
                Chebyshev.lsquare(xx, n, pdPrice, ChebTrendWin.Properties.Settings.Default.ss_order, c);

                double[] ss = new double[n];
                for (int i = 0; i < n; i++)
                    ss[i] = Chebyshev.polival(xx[n - i - 1], c, ChebTrendWin.Properties.Settings.Default.ss_order);
                double stdDev = 0;
                for (int i = 0; i < n; i++)
                {
                    // ss is newest-first while pdPrice is oldest-first, so index n - i - 1 pairs
                    // each sample with its own fitted value.
                    stdDev += Math.Pow(pdPrice[i] - ss[n - i - 1], 2);
                }
                // RMS of the residuals, scaled by ss_stddev. Example: residuals 1, -1, 1 and -1
                // with ss_stddev 2 give sqrt(4 / 4) * 2 = 2, so the bands sit 2 above and 2 below
                // the fit.
                stdDev = Math.Sqrt(stdDev / n) * ChebTrendWin.Properties.Settings.Default.ss_stddev;

                for (int i = 0; i < n; i++)
                {
                    this.chebLines[1].Add(ss[i]);
                    this.chebLines[2].Add(ss[i] + stdDev);
                    this.chebLines[3].Add(ss[i] - stdDev);
                }
            }
            return true;
        }

        /// <summary>
        /// Short label for the six named MA types; any other type yields the literal Unknwn.
        /// </summary>
        private string getMATypeString(Core.MAType maType)
        {
            switch (maType)
            {
                case Core.MAType.Sma: return "SMA";
                case Core.MAType.Ema: return "EMA";
                case Core.MAType.Wma: return "WMA";
                case Core.MAType.Dema: return "DEMA";
                case Core.MAType.Tema: return "TEMA";
                case Core.MAType.Trima: return "TRIMA";
                default: return "Unknwn";
            }
        }
        /// <summary>
        /// Formats moving average idx as its type and period from settings, such as EMA(20); idx 0
        /// and any index outside 1 to 5 use the ma0 settings.
        /// </summary>
        public string getMAstring(int idx)
        {
            int ma_period = Properties.Settings.Default.ma0_period;
            Core.MAType ma_type = (Core.MAType)Properties.Settings.Default.ma0_type;
            switch (idx)
            {
                case 1:
                    ma_period = Properties.Settings.Default.ma1_period;
                    ma_type = (Core.MAType)Properties.Settings.Default.ma1_type;
                    break;
                case 2:
                    ma_period = Properties.Settings.Default.ma2_period;
                    ma_type = (Core.MAType)Properties.Settings.Default.ma2_type;
                    break;
                case 3:
                    ma_period = Properties.Settings.Default.ma3_period;
                    ma_type = (Core.MAType)Properties.Settings.Default.ma3_type;
                    break;
                case 4:
                    ma_period = Properties.Settings.Default.ma4_period;
                    ma_type = (Core.MAType)Properties.Settings.Default.ma4_type;
                    break;
                case 5:
                    ma_period = Properties.Settings.Default.ma5_period;
                    ma_type = (Core.MAType)Properties.Settings.Default.ma5_type;
                    break;
            }
            return string.Format("{0}({1})", getMATypeString(ma_type), ma_period);
        }
        /// <summary>
        /// Builds a channel from the highest high and lowest low over a rolling window of
        /// ChannelPeriod bars, plus their midpoint, into lines[0] to lines[2], oldest first. It
        /// scans the newest-first list directly rather than a reversed copy.
        /// </summary>
        public bool PriceChannel(List<OHLC> ohlcArrReceived, int ChannelPeriod)
        {
            this.ClearAllLines();

            bool bSuccess = false;

            int inTimeSize = ohlcArrReceived.Count;

            // Needs more bars than ChannelPeriod; otherwise it returns false with lines already
            // cleared.
            if (inTimeSize <= ChannelPeriod) return bSuccess;

            double[] dUpr = new double[inTimeSize];
            double[] dLwr = new double[inTimeSize];
            double[] dMid = new double[inTimeSize];

            double max, min, val;

            for (int j = 1; j <= ChannelPeriod; j++)
            {
                dUpr[inTimeSize - j] = 0;
                dLwr[inTimeSize - j] = 0;
            }

            // Window i covers list entries i to i + ChannelPeriod - 1, that is bar i and the older
            // bars before it, and the loop starts with the oldest full window. Worked: 5 bars and
            // period 3 give windows starting at 2, 1 and 0, so three channel values.
            int i = inTimeSize - ChannelPeriod;
            while (i >= 0)
            {
                max = ohlcArrReceived[i].h;
                min = ohlcArrReceived[i].l;
                // The seeds taken from bar i are compared again at j = i, which leaves the result
                // unchanged.
                for (int j = i - 1 + ChannelPeriod; j >= i; j--)
                {
                    val = ohlcArrReceived[j].h;
                    if (max < val)
                        max = val;
                    val = ohlcArrReceived[j].l;
                    if (min > val)
                        min = val;
                }
                dUpr[i] = max;
                dLwr[i] = min;
                dMid[i] = (max + min) / 2;
                i--;
            }

            // Walking i down from the oldest window appends values oldest first, the same order
            // the TA-Lib based methods use.
            for (i = inTimeSize - ChannelPeriod; i >= 0; i--)
            {
                this.lines[0].Add(dUpr[i]);
                this.lines[1].Add(dMid[i]);
                this.lines[2].Add(dLwr[i]);
            }
            bSuccess = true;
            return bSuccess;
        }

        /// <summary>
        /// A moving average of closes with fbb_period and fbb_ma_type, and an ATR over the same
        /// period, give the average in lines[0] and band pairs at 1.618, 2.618 and 4.618 ATRs above
        /// and below it in lines[1] to lines[6].
        /// </summary>
        public bool CalcFBB(List<OHLC> ohlcArrReceived)
        {
            this.ClearAllLines();

            bool bSuccess = false;

            int inTimeSize = ohlcArrReceived.Count;

            double[] dFBBHigh = new double[inTimeSize];
            double[] dFBBLow = new double[inTimeSize];
            double[] dFBBClose = new double[inTimeSize];
            double[] dMA = new double[inTimeSize];
            double[] dATR = new double[inTimeSize];

            for (int i = 0; i < inTimeSize; i++)
            {
                dFBBHigh[i] = ohlcArrReceived[inTimeSize - i - 1].h;
                dFBBLow[i] = ohlcArrReceived[inTimeSize - i - 1].l;
                dFBBClose[i] = ohlcArrReceived[inTimeSize - i - 1].c;
                dMA[i] = 0;
            }
            int outBegIdx, maBegIdx;
            int outNBElement, maNBElement;

            Core.RetCode retCode;

            retCode = Core.MovingAverage(0, inTimeSize - 1, dFBBClose, Properties.Settings.Default.fbb_period, (Core.MAType)Properties.Settings.Default.fbb_ma_type, out maBegIdx, out maNBElement, dMA);

            if (retCode != Core.RetCode.Success)
                return bSuccess;

            retCode = Core.Atr(0, inTimeSize - 1, dFBBHigh, dFBBLow, dFBBClose, Properties.Settings.Default.fbb_period, out outBegIdx, out outNBElement, dATR);

            if (retCode != Core.RetCode.Success)
                return bSuccess;

            // The MA and ATR outputs both start at index 0 of their arrays, each at its own
            // lookback, so both are read from the bar where the later one begins.
            int begIdx = Math.Max(maBegIdx, outBegIdx);
            // count is the number of bars that both series cover. Worked: with 100 bars, an MA
            // beginning at bar 19 with 81 values and an ATR beginning at bar 20 with 80, begIdx is
            // 20 and count is min(81 - 1, 80 - 0) = 80, and j = 0 reads dMA[1] and dATR[0].
            int count = Math.Min(maNBElement - (begIdx - maBegIdx), outNBElement - (begIdx - outBegIdx));
            for (int j = 0; j < count; j++)
            {
                double ma = dMA[j + begIdx - maBegIdx];
                double atr = dATR[j + begIdx - outBegIdx];
                this.lines[0].Add(ma);
                this.lines[1].Add(ma + atr * 1.618);
                this.lines[2].Add(ma - atr * 1.618);
                this.lines[3].Add(ma + atr * 2.618);
                this.lines[4].Add(ma - atr * 2.618);
                this.lines[5].Add(ma + atr * 4.618);
                this.lines[6].Add(ma - atr * 4.618);
            }

            bSuccess = true;
            return bSuccess;
        }

        /// <summary>
        /// Difference of a 5-bar and a 35-bar SMA of the median price, (high + low) / 2, into
        /// oscLines[0]. The periods are fixed and the datasource setting plays no part.
        /// </summary>
        public bool CalcElliotWaveOscillator(List<OHLC> ohlcArrReceived)
        {
            bool bSuccess = false;

            int inTimeSize = ohlcArrReceived.Count;

            this.ClearAllOscLines();

            double[] dMA5 = new double[inTimeSize];
            double[] dMA35 = new double[inTimeSize];
            double[] pdPrice = new double[inTimeSize];

            for (int j = 0; j < inTimeSize; j++)
            {
                pdPrice[j] = (ohlcArrReceived[inTimeSize - j - 1].h + ohlcArrReceived[inTimeSize - j - 1].l) / 2;
            }
            for (int j = 0; j < inTimeSize; j++)
            {
                dMA5[j] = 0;
                dMA35[j] = 0;
            }

            int iPeriod = 5;
            Core.MAType ma_type = Core.MAType.Sma;
            int outNBElement1, outBegIdx1;

            Core.RetCode retCode = Core.MovingAverage(0, inTimeSize - 1, pdPrice, iPeriod, ma_type, out outBegIdx1, out outNBElement1, dMA5);

            if (retCode != Core.RetCode.Success)
                return bSuccess;

            iPeriod = 35;
            int outNBElement2, outBegIdx2;

            retCode = Core.MovingAverage(0, inTimeSize - 1, pdPrice, iPeriod, ma_type, out outBegIdx2, out outNBElement2, dMA35);

            if (retCode != Core.RetCode.Success)
                return bSuccess;

            // Both averages end at the newest bar, so the longer lookback's output is offset by
            // the difference in counts. Worked: 100 bars give 96 five-bar and 66 thirty-five-bar
            // values and iOuter 30, and i = 0 subtracts dMA35[0] from dMA5[30], both for bar 34.
            int iOuter = outNBElement1 - outNBElement2;

            for (int i = 0; i < outNBElement2; i++)
            {
                this.oscLines[0].Add(dMA5[i + iOuter] - dMA35[i]);
            }

            bSuccess = true;
            return bSuccess;
        }

        /// <summary>
        /// Parabolic SAR from highs and lows with the given acceleration step and maximum, into
        /// sarLine, oldest first; lines and oscLines are left untouched.
        /// </summary>
        public bool CalcSAR(List<OHLC> ohlcArrReceived, double dAcceleration, double dMaximum)
        {
            this.sarLine.Clear();
            bool bSuccess = false;

            int inTimeSize = ohlcArrReceived.Count;

            double[] dSAR = new double[inTimeSize];
            double[] pdHigh = new double[inTimeSize];
            double[] pdLow = new double[inTimeSize];

            for (int i = 0; i < inTimeSize; i++)
            {
                pdHigh[i] = ohlcArrReceived[inTimeSize - i - 1].h;
                pdLow[i] = ohlcArrReceived[inTimeSize - i - 1].l;
                dSAR[i] = 0;
            }

            int outNBElement, outBegIdx;

            Core.RetCode retCode = Core.Sar(0, inTimeSize - 1, pdHigh, pdLow, dAcceleration, dMaximum, out outBegIdx, out outNBElement, dSAR);

            if (retCode != Core.RetCode.Success)
                return bSuccess;

            for (int i = 0; i < outNBElement; i++)
            {
                this.sarLine.Add(dSAR[i]);
            }

            bSuccess = true;
            return bSuccess;

        }

        /// <summary>
        /// Merges two Gaussian estimates: each mean is weighted by the other's variance, and the
        /// variances combine as a harmonic sum. Worked: mean 10 with variance 1 and mean 12 with
        /// variance 3 give (3*10 + 1*12) / 4 = 10.5 and 1 / (1 + 1/3) = 0.75. Both variances at 0
        /// make the mean 0/0, which is NaN for doubles.
        /// </summary>
        private void update(double mean1, double var1, double mean2, double var2, out double new_mean, out double new_var)
        {
            new_mean = (var2 * mean1 + var1 * mean2) / (var1 + var2);
            new_var = 1 / (1 / var1 + 1 / var2);
        }

        /// <summary>
        /// Motion step: adds the motion mean and variance, so the uncertainty grows by var2 at each
        /// step.
        /// </summary>
        private void predict(double mean1, double var1, double mean2, double var2, out double new_mean, out double new_var)
        {
            new_mean = mean1 + mean2;
            new_var = var1 + var2;
        }

        /// <summary>
        /// One-dimensional Kalman filter over the first len samples. The estimate starts at pdIn[0]
        /// with variance 1; each sample is merged by update with variance measurement_sig, then
        /// predict adds a motion variance of 3 and zero drift. pdOut[i] receives the estimate after
        /// sample i, and the method always returns true.
        /// </summary>
        private bool KalmanFilter(double[] pdIn, int len, double measurement_sig, double[] pdOut)
        {
            int i = 0;

            for (i = 0; i < len; i++)
                pdOut[i] = 0;

            // Added at every step, this keeps the estimate's variance from shrinking toward 0, so
            // later samples keep their weight.
            double motion = 3.0;

            // Seeding with the first sample means the first update merges the sample with itself
            // instead of pulling up from 0.
            double mu = pdIn[0];
            double sig = 1;

            for (i = 0; i < len; i++)
            {
                // Worked: an estimate of 100 with variance 1 and a sample of 102 with
                // measurement_sig 2 give mean (2*100 + 1*102) / 3 ≈ 100.67 and variance 0.67,
                // which predict raises to 3.67 for the next sample.
                update(mu, sig, pdIn[i], measurement_sig, out mu, out sig);
                predict(mu, sig, 0, motion, out mu, out sig);
                pdOut[i] = mu;
            }
            return true;
        }

        /// <summary>
        /// Extends ohlcArrReceived into the future with a wave model and inserts the predicted bars
        /// at its front. A window shrinks from the full series down to 20 bars, and for each window
        /// a line and harmonics 1 to 6 are fitted to the residual. Runs of windows where the third
        /// harmonic dominates collapse into one chosen window, whose third harmonic, plus the trend
        /// for the first run, goes into udf_pr_line. Unlike the Calc methods, ser keeps the list
        /// order, newest first.
        /// </summary>
        public void FourierExtrapolator(List<OHLC> ohlcArrReceived)
        {
            int tot_rows = ohlcArrReceived.Count;
            // T is the smallest window the loop analyses; with fewer bars the loop is skipped and
            // only the shifted starting point is emitted.
            int T = 20;
            double aa = 0, bb = 0, w = 0, ak0 = 0;
            int swing = 0, trend = 1;
            int udf_pr = 0;
            int Outer = tot_rows;
            double[] udf_pr_line = new double[tot_rows];
            double[] ser = new double[tot_rows];

            double[] max_ampl = new double[tot_rows];
            double[] amafCos = new double[tot_rows];
            double[] amafSin = new double[tot_rows];
            double[] A1 = new double[tot_rows];
            double[] A2 = new double[tot_rows];

            double[] ak = Enumerable.Repeat(0.0, tot_rows).ToArray();
            double[] A0_ = Enumerable.Repeat(0.0, tot_rows).ToArray();
            double[] A1_ = Enumerable.Repeat(0.0, tot_rows).ToArray();
            double[] A2_ = Enumerable.Repeat(0.0, tot_rows).ToArray();
            double[] period_ = Enumerable.Repeat(0.0, tot_rows).ToArray();

            for (int i = 0; i < tot_rows; i++)
            {
                switch (ChebTrendWin.Properties.Settings.Default.datasource)
                {
                    case 0: ser[i] = ohlcArrReceived[i].o; break;
                    case 1: ser[i] = ohlcArrReceived[i].h; break;
                    case 2: ser[i] = ohlcArrReceived[i].l; break;
                    case 3: ser[i] = ohlcArrReceived[i].c; break;
                    case 4: ser[i] = ohlcArrReceived[i].tpcl; break;
                    default:
                        break;
                }
                max_ampl[i] = 0;
                udf_pr_line[i] = 0;
            }

            // Each pass analyses ser[0] to ser[tot_rows - 1], the newest tot_rows bars, and ends
            // by shrinking tot_rows by one, so the windows run from the whole series down to T
            // bars.
            while (tot_rows >= T)
            {
                for (int n = 0; n < tot_rows; n++)
                {
                    amafCos[n] = 0;
                    amafSin[n] = 0;
                    max_ampl[n] = 0;
                }

                Outer = tot_rows;
                // af_LR returns the slope aa and the intercept bb of the window; af_FT then works
                // on the residual left after removing that line, and w makes harmonic 1 one full
                // cycle over the window.
                af_LR(Outer, 0, ser, out aa, out bb);

                w = 2 * Math.PI / Outer;

                af_FT(Outer, 0, ser, aa, bb, w, out ak0, amafCos, amafSin);
                //--- extract the amplitudes of the wave harmonics 2-5
                for (int i = 2; i <= 5; i++)
                    max_ampl[i] = (Math.Sqrt(amafCos[i] * amafCos[i] + amafSin[i] * amafSin[i])) / 2;

                //go on if the third harmonic is dominant
                if (highest(max_ampl, tot_rows, 0) == 3)
                {
                    //collect a batch of peaks
                    ak[swing] = max_ampl[3];
                    // highest returns 3 only when max_ampl[3] is above max_ampl[2] and not below
                    // max_ampl[4] or max_ampl[5], since every other entry was zeroed. Slot swing
                    // stores the third harmonic's amplitude, its cosine and sine coefficients and
                    // the window length; A0_, A1 and A2 receive slope, intercept and mean residual
                    // only during the first stage, while trend is 1.
                    A1_[swing] = amafCos[3];
                    A2_[swing] = amafSin[3];
                    period_[swing] = tot_rows;

                    if (trend == 1)
                    {
                        A0_[swing] = aa;
                        A1[swing] = bb;
                        A2[swing] = ak0;
                    }

                    // swing counts consecutive windows with a dominant third harmonic; the next
                    // window without one closes the run below.
                    swing++;
                }

                //separate the wave when no more peaks on the current trend polarity
                if (highest(max_ampl, tot_rows, 0) != 3 && swing != 0)
                {
                    // Inner is the stored window with the largest third-harmonic amplitude among
                    // the first tot_rows / 3 slots, and its length sets the frequency 2π / (period
                    // + 1) of the projected wave.
                    swing = 0;
                    int Inner = highest(ak, tot_rows / 3, 0);

                    w = 2 * Math.PI / (period_[Inner] + 1);

                    //ExtraPolate
                    if (trend == 0) //downtrend
                    {
                        // Later runs add their third-harmonic wave, minus its value at the window
                        // length, onto the P/3 + 1 entries that end at index udf_pr, where P is
                        // the chosen period, then clear the batch. udf_pr does not move in this
                        // branch, so every later run adds onto the same stretch.
                        for (int i = (int)period_[Inner] / 3; i >= 0; i--)
                        {
                            udf_pr_line[udf_pr - (int)(period_[Inner] / 3) + i] += A1_[Inner] * Math.Cos(3 * i * w) + A2_[Inner] * Math.Sin(3 * i * w) - A1_[Inner] * Math.Cos(period_[Inner] * w) - A2_[Inner] * Math.Sin(period_[Inner] * w);
                        }

                        //refresh batch var after recomposition and zero the vector
                        for (int i = 0; i < tot_rows; i++)
                        {
                            ak[i] = 0;
                            A1_[i] = 0;
                            A2_[i] = 0;
                            period_[i] = 0;
                        }
                    }
                    else //uptrend (if you attach this to the downtrend, you will have only one exec per cycle)
                    {

                        // The first run writes P/3 + 1 values from index 0: its third-harmonic
                        // wave plus the fitted line, intercept A1 plus slope A0_ times (i - P/3),
                        // plus the mean residual A2. Worked: P = 30 writes indexes 10 down to 0,
                        // and index 10 holds the wave plus the intercept plus the mean residual.
                        for (int i = (int)period_[Inner] / 3; i >= 0; i--)
                        {
                            udf_pr_line[i] = 0;
                            udf_pr_line[i] += A1_[Inner] * Math.Cos(3 * i * w) + A2_[Inner] * Math.Sin(3 * i * w);
                            udf_pr_line[i] += A1[Inner] + A0_[Inner] * (i - period_[Inner] / 3) + A2[Inner];
                        }

                        //refresh batch, zero the vector and make room for a downtrend swing part (rearward), keeping the memory for the denormalized uptrend
                        trend = 0;
                        // From here trend is 0, so later runs take the other branch, and udf_pr =
                        // P/3 marks the end of the first run's values.
                        udf_pr = (int)period_[Inner] / 3;

                        for (int i = 0; i < tot_rows; i++)
                        {
                            ak[i] = 0;
                            A1_[i] = 0;
                            A2_[i] = 0;
                            period_[i] = 0;
                        }
                    }
                }

                //decrease Outer
                tot_rows--;
            }

            //force it to match the last point
            double dif = ser[0] - udf_pr_line[udf_pr];
            // t0 is the average bar spacing, the span over the count of intervals, which assumes
            // index 0 is the latest date. It is used to time-stamp the predicted bars.
            var t0 = ohlcArrReceived[0].d - ohlcArrReceived[ohlcArrReceived.Count - 1].d;
            // Worked: 11 bars spanning 10 days give a t0 of one day; Math.Max keeps a single-bar
            // list from dividing by zero.
            t0 = TimeSpan.FromTicks(t0.Ticks / Math.Max(ohlcArrReceived.Count - 1, 1));

            // Predicted bar j is stamped ctime + (j + 1) * t0, counting forward from the newest
            // real bar.
            var ctime = ohlcArrReceived[0].d;

            int j = 0;
            int predictionLength = Properties.Settings.Default.fourier_depth;
            // Walks udf_pr_line from index udf_pr down to 0, taking at most fourier_depth values.
            // Because dif was measured at udf_pr, the first predicted bar equals ser[0], the
            // newest price. An empty list fails earlier, at ser[0].
            for (int i = udf_pr; i >= 0; i--, j++)
            {
                if (j >= predictionLength)
                    break;

                udf_pr_line[i] += dif;
                OHLC ohlc = default(OHLC);
                ohlc.c = ohlc.l = ohlc.h = ohlc.o = udf_pr_line[i];
                ohlc.d = ctime.Add(TimeSpan.FromTicks(t0.Ticks * (j + 1)));
                // Spacing under a day shows day and time, such as 5 14:07; otherwise the short
                // date is used.
                if (t0.Days == 0)
                    ohlc.sDate = $"{ohlc.d.Day} {ohlc.d.Hour}:{ohlc.d.Minute:D2}";
                else
                    ohlc.sDate = ohlc.d.ToShortDateString();

                // Inserting at 0 makes each predicted bar the newest, so the caller's list grows
                // by the number of predicted bars and stays newest first. Open, high, low and
                // close all carry the predicted value, and the other fields keep their defaults.
                ohlcArrReceived.Insert(0, ohlc);
            }
        }

        /// <summary>
        /// Least-squares line through timeSerie[i] to timeSerie[i + p - 1] against x = 0 to p - 1,
        /// with aa the slope and bb the intercept. p below 2 is raised to 2, since a single point
        /// makes the denominator zero. Worked: values 1, 3 and 5 give sums 3, 9, 13 and 5, so aa =
        /// (27 - 39) / (9 - 15) = 2 and bb = (9 - 6) / 3 = 1.
        /// </summary>
        private void af_LR(int p, int i, double[] timeSerie, out double aa, out double bb)
        {
            double sum_x = 0, sum_y = 0, sum_xy = 0, sum_x2 = 0;
            if (p < 2) p = 2;
            for (int n = 0; n < p; n++)
            {
                sum_x = sum_x + n;
                sum_y = sum_y + timeSerie[n + i];
                sum_xy = sum_xy + n * timeSerie[n + i];
                sum_x2 = sum_x2 + n * n;
            }
            aa = (sum_x * sum_y - p * sum_xy) / (sum_x * sum_x - p * sum_x2);
            bb = (sum_y - aa * sum_x) / p;

        }
        /// <summary>
        /// Fourier coefficients of the residual timeSerie[i0 + i] - (bb + aa * i) over T samples:
        /// ak0 is its mean, and for n = 1 to 6, ak[n] and bk[n] get 2 / T times the cosine and sine
        /// sums. Index 0 of ak and bk is never written, so both arrays need at least seven entries.
        /// With w = 2π / T, harmonic n completes n cycles across the window.
        /// </summary>
        private void af_FT(int T, int i0, double[] timeSerie, double aa, double bb, double w, out double ak0, double[] ak, double[] bk)
        {
            ak0 = 0;
            for (int i = 0; i < T; i++)
                ak0 = ak0 + (timeSerie[i + i0] - bb - aa * i);
            ak0 = ak0 / T;

            for (int n = 1; n <= 6; n++)
            {
                double sum_cos = 0, sum_sin = 0;
                for (int i = 0; i < T; i++)
                {
                    double ser = (timeSerie[i + i0] - bb - aa * i);
                    sum_cos = sum_cos + ser * Math.Cos(n * i * w);
                    sum_sin = sum_sin + ser * Math.Sin(n * i * w);
                }
                ak[n] = sum_cos * 2 / T;
                bk[n] = sum_sin * 2 / T;
            }
        }

        //---sub returns the index of the lowest value inside the passed array range
        private int lowest(double[] timeseria, int depth, int start)
        {
            // Ties keep the earliest index, and a depth of 1 or less returns start; start itself
            // must be a valid index.
            int index = start;
            double value = timeseria[start];
            for (int i = start + 1; i < start + depth; i++)
            {
                if (value > timeseria[i])
                {
                    value = timeseria[i];
                    index = i;
                }
            }
            return index;
        }

        //---sub returns the index of the highest value inside the passed array range
        private int highest(double[] timeseria, int depth, int start)
        {
            // Same scan for the maximum; ties keep the earliest index, so an all-zero range
            // returns start.
            int index = start;
            double value = timeseria[start];
            for (int i = start + 1; i < start + depth; i++)
            {
                if (value < timeseria[i])
                {
                    value = timeseria[i];
                    index = i;
                }
            }
            return index;
        }
    }
}
