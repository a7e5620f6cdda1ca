/*
 * Shows stock groups and symbols from the MySqlite data set in two grids and charts the chosen
 * symbol. Grid clicks add, open or delete rows, and each change is pushed to the database through
 * the matching data adapter. Clicking a symbol sets currSymbol and the datafeed, which leads to
 * UpdateChart. UpdateChart fetches bars through YahooRequester, draws them, then has Calc compute
 * trend, indicator and oscillator lines, which AddLineToChart lines up with the drawn bars. The
 * settings controls load from Properties.Settings and save each change at once; most changes show
 * on the next UpdateChart. Two pieces of shared state drive the drawing: currSymbol gates every
 * redraw, and currDrawCount sets how many points each series gets.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;
using System.Windows.Forms;
using ChebTrendWin.Properties;
using System.Drawing.Printing;

namespace ChebTrendWin
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Column index in the groups grid whose click deletes the group instead of opening it;
        /// CTRL_CELL_SYMB plays the same part in the symbols grid. Both count hidden columns too.
        /// </summary>
        private const Int32 CTRL_CELL = 2;
        private const Int32 CTRL_CELL_SYMB = 7;
        private int currentGroupID = 0;
        /// <summary>
        /// Index in the Symbols table, not in the grid, of the symbol opened last. It stays -1
        /// until a symbol is clicked.
        /// </summary>
        private int currRow = -1;
        private MySqlite mySqlite;
        private YahooRequester yahooReq;
        private Calc calc;
        /// <summary>
        /// Null until a symbol is clicked. Every handler that redraws checks it first, so setting
        /// the lists during start-up fetches nothing.
        /// </summary>
        private string currSymbol;
        /// <summary>
        /// Datafeed whose time frames tfList holds now; SetTimeFrameList compares against it to
        /// decide whether to rebuild the list.
        /// </summary>
        private string currDatafeed;
        private string currExch;
        /// <summary>
        /// Number of bars drawn, at most cheb_len. AddLineToChart gives every series this many
        /// points so they line up with the price bars.
        /// </summary>
        private int currDrawCount;
        /// <summary>
        /// Last pointer position handled by chart_MouseMove, used to ignore repeated events at the
        /// same point.
        /// </summary>
        private Point? prevPosition = null;
        ToolTip tooltip = new System.Windows.Forms.ToolTip();

        public MainForm()
        {
            InitializeComponent();
            // The picker's date is the end date for the dated Yahoo and MyFx requests, and it
            // cannot go past today.
            datePicker.MaxDate = DateTime.Today;
            datePicker.Value = DateTime.Today;
            mySqlite = new MySqlite();
            ApplyGroupsToGrid();
            // yahooReq and calc are created before SetKalmanOrCheb, because DrawTrend reads
            // yahooReq.ohlcArrReceived and calls calc.
            yahooReq = new YahooRequester();
            calc = new Calc();
            // Setting a selection fires the list's SelectedIndexChanged handler, which saves the
            // value again but does not redraw while currSymbol is null.
            indiList.SelectedIndex = Properties.Settings.Default.indi;
            oscList.SelectedIndex = Properties.Settings.Default.osc;
            tfList.SelectedIndex = Properties.Settings.Default.tf;
            // With currDrawCount at 0, the DrawTrend run by SetKalmanOrCheb adds no points to the
            // trend series.
            currDrawCount = 0;
            SetCandleOrOhlc();
            SetKalmanOrCheb();
            // Setting a check box or button here also fires its changed handler when the value
            // changes, which writes the same value back and saves it.
            SetSettingsControls();
            foreach (var s in chart.Series)
                s.IsVisibleInLegend = false;
        }

        /// <summary>
        /// The button names the style the next click switches to, so with candles shown it reads
        /// "OHLC".
        /// </summary>
        private void SetCandleOrOhlc()
        {
            if (Settings.Default.is_candle == true) {
                chart.Series["ohlc"].ChartType = SeriesChartType.Candlestick;
                btnCandleOrOhlc.Text = "OHLC";
            }
            else {
                chart.Series["ohlc"].ChartType = SeriesChartType.Stock;
                btnCandleOrOhlc.Text = "Candle";
            }
        }

        /// <summary>
        /// Both branches redraw the trend; only the button label differs, naming the mode the next
        /// click switches to.
        /// </summary>
        private void SetKalmanOrCheb()
        {
            if (Settings.Default.isKalman == true) {
                DrawTrend();
                btnChebOKalman.Text = "Chebyshev";
            }
            else {
                DrawTrend();
                btnChebOKalman.Text = "Kalman";
            }
        }

        /// <summary>
        /// Rebuilds the time frame list for a datafeed and returns true, or returns false with
        /// nothing changed when that datafeed is already shown. On true, re-applying the saved
        /// selection fires tfList_SelectedIndexChanged, which redraws the chart, so callers redraw
        /// themselves only on false.
        /// </summary>
        private bool SetTimeFrameList(string datafeed)
        {
            if (datafeed.Equals(currDatafeed))
                return false;
            else {
                lblDatSource.Text = datafeed;
                // Clearing the items drops the selection to -1, which tfList_SelectedIndexChanged
                // ignores.
                tfList.Items.Clear();
                // Each feed gets five entries, so a list position means the same thing to
                // UpdateChart, which compares the saved position with EGroupTimeFrame or
                // EFXCMTimeFrame values. "N/A" fills the positions a feed lacks.
                if (datafeed.Equals("Yahoo"))
                {
                    tfList.Items.Add("Daily");
                    tfList.Items.Add("Weekly");
                    tfList.Items.Add("Monthly");
                    tfList.Items.Add("5minutes");
                    tfList.Items.Add("1minute");
                }
                else if (datafeed.Equals("Google"))
                {
                    tfList.Items.Add("Daily");
                    tfList.Items.Add("30minutes");
                    tfList.Items.Add("15minutes");
                    tfList.Items.Add(" 5minutes");
                    tfList.Items.Add(" 1minute");
                }
                else if (datafeed.Equals("MyFx"))
                {
                    tfList.Items.Add("Daily");
                    tfList.Items.Add("Weekly");
                    tfList.Items.Add("Monthly");
                    tfList.Items.Add("Hourly");
                    tfList.Items.Add("N/A");
                    // For this feed the label shows "FOREX" instead of the feed's name.
                    lblDatSource.Text = "FOREX";

                }
                else if (datafeed.Equals("FXCM")) {
                    tfList.Items.Add("N/A");
                    tfList.Items.Add("30minutes");
                    tfList.Items.Add("15minutes");
                    tfList.Items.Add(" 5minutes");
                    tfList.Items.Add(" 1minute");
                }
                // currDatafeed is set before the selection below, because that selection runs
                // UpdateChart, which branches on currDatafeed.
                currDatafeed = datafeed;
                // The same saved position is reused for every feed, so switching feeds keeps the
                // list position.
                tfList.SelectedIndex = Properties.Settings.Default.tf;
                return true;
            }
        }

        private void ApplyGroupsToGrid()
        {
            this.groupsGridView.DataSource = mySqlite.dataSet.Tables[0];
            this.groupsGridView.Columns[0].Visible = false;
        }

        /// <summary>
        /// Rebound after every SymbolsByGroups call, with the listed columns hidden again.
        /// </summary>
        private void ApplySymbolsToGrid()
        {
            this.symbolsGridView.DataSource = mySqlite.dataSet.Tables[1];
            this.symbolsGridView.Columns["groupID"].Visible = false;
            this.symbolsGridView.Columns["exch"].Visible = false;
            this.symbolsGridView.Columns["descr"].Visible = false;
            this.symbolsGridView.Columns["comment"].Visible = false;
            this.symbolsGridView.Columns["datafeed"].Visible = false;
        }

        /// <summary>
        /// Copies the saved settings into the Settings tab's controls. Decimal values go through
        /// the {0:N2} format, so a stored 0.02 shows as "0.02" and 2.5 as "2.50".
        /// </summary>
        private void SetSettingsControls()
        {
            SetDataSourceBtn();
            this.chkLogarithmic.Checked = Settings.Default.isLogarithmic;
            this.chkSignal.Checked = Settings.Default.is_signal;
            this.chkSSignal.Checked = Settings.Default.is_ss;
            this.chkSAR.Checked = Settings.Default.is_sar;
            this.txtChebLen.Text = Settings.Default.cheb_len.ToString();
            this.txtChebOrd.Text = Settings.Default.cheb_order.ToString();
            this.txtSSord.Text = Settings.Default.ss_order.ToString();
            this.txtSSstdDev.Text = String.Format("{0:N2}", Settings.Default.ss_stddev);
            this.lstChartPalette.SelectedIndex = (int)Settings.Default.chart_palette;
            this.chkAdjClose.Checked = Settings.Default.isUseAdjCls;
            this.txtPrcChnlPeriod.Text = Settings.Default.prc_channel_period.ToString();

            this.txtSarAcc.Text = String.Format("{0:N2}", Settings.Default.sar_acc);
            this.txtSarMax.Text = String.Format("{0:N2}", Settings.Default.sar_max);

            this.txtMACDfast.Text = Settings.Default.macd_fast.ToString();
            this.txtMACDslow.Text = Settings.Default.macd_slow.ToString();
            this.txtMACDsignal.Text = Settings.Default.macd_signal.ToString();

            this.eliotDepth.Text = Settings.Default.zz_depth.ToString();
            this.eliotDev.Text = String.Format("{0:N2}", Settings.Default.zz_deviation);
            this.eliotBackstep.Text = Settings.Default.zz_backstep.ToString();

            this.fastKperiod.Text = Settings.Default.stoch_fastk.ToString();
            this.fastDperiod.Text = Settings.Default.fastd_period.ToString();
            this.slowKperiod.Text = Settings.Default.stoch_slowk.ToString();
            this.slowDperiod.Text = Settings.Default.stoch_slowd.ToString();

            this.ChaikinFast.Text = Settings.Default.adosc_infast.ToString();
            this.ChaikinSlow.Text = Settings.Default.adosc_inslow.ToString();

            this.qqeRSIperiod.Text = Settings.Default.qqe_rsi_period.ToString();
            this.qqeSmooth.Text = Settings.Default.qqe_sf.ToString();

            this.txtRSIperiod.Text = Settings.Default.rsi_period.ToString();
            this.txtCCIperiod.Text = Settings.Default.cci_period.ToString();
            this.txtADXperiod.Text = Settings.Default.adx_period.ToString();
            this.txtMFIperiod.Text = Settings.Default.mfi_period.ToString();
            this.txtStdDevPeriod.Text = Settings.Default.stddev_period.ToString();
            this.txtWillRperiod.Text = Settings.Default.willRperiod.ToString();

            // UpdateChart reads this toggle's state, not is_fourier, when deciding whether to run
            // the Fourier step.
            if (Settings.Default.is_fourier) fourierToggle.CheckState = CheckState.Checked;
            else fourierToggle.CheckState = CheckState.Unchecked;
          
            this.SetStochMAbtn();
            this.setMAcontrols();
        }

        /// <summary>
        /// Clears all five buttons, then checks the one matching the saved datasource 0 to 4; any
        /// other value leaves all five unchecked.
        /// </summary>
        private void SetDataSourceBtn()
        { 
            btnO.Checked = false;
            btnH.Checked = false;
            btnL.Checked = false;
            btnC.Checked = false;
            btnT.Checked = false;
            switch (Properties.Settings.Default.datasource)
            {
                case 0: btnO.Checked = true;
                   break;
                case 1: btnH.Checked = true;
                   break;
                case 2: btnL.Checked = true;
                   break;
                case 3: btnC.Checked = true;
                   break;
                case 4: btnT.Checked = true;
                   break;
            }
        }

        /// <summary>
        /// Same pattern for the stochastic average type, 0 to 5; any other value leaves all six
        /// unchecked.
        /// </summary>
        private void SetStochMAbtn()
        {
            stochSMA.Checked = false;
            stochEMA.Checked = false;
            stochWMA.Checked = false;
            stochDEMA.Checked = false;
            stochTEMA.Checked = false;
            stochTRIMA.Checked = false;
            switch (Properties.Settings.Default.stoch_matype)
            {
                case 0:
                    stochSMA.Checked = true;
                    break;
                case 1:
                    stochEMA.Checked = true;
                    break;
                case 2:
                    stochWMA.Checked = true;
                    break;
                case 3:
                    stochDEMA.Checked = true;
                    break;
                case 4:
                    stochTEMA.Checked = true;
                    break;
                case 5:
                    stochTRIMA.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// The five data source buttons act as one choice. Checking one unchecks the other four and
        /// saves its index, from 0 for btnO to 4 for btnT. Each uncheck fires that button's handler
        /// with Checked false, which does nothing.
        /// </summary>
        private void btnO_CheckedChanged(object sender, EventArgs e)
        {
            if (btnO.Checked)
            {
                btnH.Checked = false;
                btnL.Checked = false;
                btnC.Checked = false;
                btnT.Checked = false;
                Properties.Settings.Default.datasource = 0;
                Properties.Settings.Default.Save();
            }
        }

        private void groupsGridView_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Edits to a group cell are written to the database when the cell loses focus. The
            // grid ends the row's edit only when the row is left, so it is ended here first, on the
            // table row that the grid row shows.
            ((DataRowView)groupsGridView.Rows[e.RowIndex].DataBoundItem).Row.EndEdit();
            // The adapter writes every pending change in the Groups table, not only this row.
            this.mySqlite.groupsDataAdapter.Update(mySqlite.dataSet, "Groups");
        }

        /// <summary>
        /// Empty text adds nothing. The new id is one more than the id of the last row in the
        /// Groups table, or 1 when the table is empty. For example, rows with ids 1, 2, 4 give 5,
        /// because only the last row is read.
        /// </summary>
        private void btnAddGroup_Click(object sender, EventArgs e)
        {
            if (this.txtAddGroup.Text.Length > 0)
            {
                int newID = 0;
                if (mySqlite.dataSet.Tables["Groups"].Rows.Count > 0)
                {
                    string lastID = mySqlite.dataSet.Tables["Groups"].Rows[mySqlite.dataSet.Tables["Groups"].Rows.Count - 1]["id"].ToString();
                    newID = Convert.ToInt32(lastID);
                }
                var row = mySqlite.dataSet.Tables["Groups"].NewRow();
                row["name"] = this.txtAddGroup.Text;
                row["id"] = newID + 1;
                row["⚡"] = "—";
                mySqlite.dataSet.Tables["Groups"].Rows.Add(row);
                mySqlite.groupsDataAdapter.Update(mySqlite.dataSet, "Groups");
                // After the update, every row in the table is left marked unchanged.
                mySqlite.dataSet.Tables["Groups"].AcceptChanges();
                
            }
        }

        private void groupsGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with RowIndex -1 and are ignored.
            if (e.RowIndex < 0)
                return;
            if (e.ColumnIndex != CTRL_CELL)
            {
                this.grpSymbols.Visible = true;
                // The id is read from the table row that the grid row shows, so a sorted grid
                // opens the group clicked.
                string currGroup = ((DataRowView)groupsGridView.Rows[e.RowIndex].DataBoundItem)["id"].ToString();
                this.currentGroupID = Convert.ToInt32(currGroup);
                // The Symbols table is queried for the chosen group, then rebound so the grid
                // shows it.
                mySqlite.SymbolsByGroups(currentGroupID);
                this.ApplySymbolsToGrid();
            }
            else
            {
                if (MessageBox.Show("Are you sure to delete?", "Deleting...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The table row that the grid row shows is taken before the grid row is
                    // removed, and then marked deleted and pushed to the database.
                    DataRow rowToDell = ((DataRowView)groupsGridView.Rows[e.RowIndex].DataBoundItem).Row;
                    groupsGridView.Rows.RemoveAt(e.RowIndex);
                    rowToDell.Delete();
                    mySqlite.groupsDataAdapter.Update(mySqlite.dataSet, "Groups");
                    mySqlite.dataSet.Tables["Groups"].AcceptChanges();              
                }
            }
        }

        private void btn2group_Click(object sender, EventArgs e)
        {
            this.grpSymbols.Visible = false;
        }

        /// <summary>
        /// The dialog is modal. A row is added only when the dialog returns a non-empty symbol; it
        /// goes into the group opened last. Exchange and description stay unset when the dialog
        /// gives none.
        /// </summary>
        private void btnAddSymbol_Click(object sender, EventArgs e)
        {
            addSymbol addSymbDlg = new addSymbol();
            addSymbDlg.ShowDialog();
            if (addSymbDlg.sSymb != null && addSymbDlg.sSymb.Length > 0)
            {
                var row = mySqlite.dataSet.Tables["Symbols"].NewRow();
                row["groupID"] = currentGroupID;
                row["symbol"] = addSymbDlg.sSymb;
                row["datafeed"] = addSymbDlg.sDataFeed;
                row["⚡"] = "—";
                    if (addSymbDlg.sExch != null)
                     row["exch"] = addSymbDlg.sExch;
                    if (addSymbDlg.sName != null)
                     row["descr"] = addSymbDlg.sName;
                    try
                      {
                        mySqlite.dataSet.Tables["Symbols"].Rows.Add(row);
                        mySqlite.symbolsDataAdapter.Update(mySqlite.dataSet, "Symbols");
                        mySqlite.dataSet.Tables["Symbols"].AcceptChanges();
                      }
                 catch (Exception ex)
                    {
                     MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                     // On failure, SymbolsByGroups runs again for the current group, as a group
                     // click does, but the grid is not rebound here.
                     mySqlite.SymbolsByGroups(currentGroupID);
                    }


            }
            else
                MessageBox.Show("Nothing added", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            addSymbDlg.Dispose();
        }

        private void symbolsGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            // The table row that the grid row shows is used, so a sorted grid acts on the symbol
            // clicked.
            DataRow row = ((DataRowView)symbolsGridView.Rows[e.RowIndex].DataBoundItem).Row;
            // Any column but CTRL_CELL_SYMB opens the symbol; that column deletes it after
            // confirmation.
            if (e.ColumnIndex != CTRL_CELL_SYMB)
            {
                // currSymbol is set before SetTimeFrameList, because a rebuilt list redraws
                // through tfList_SelectedIndexChanged, which needs it.
                currSymbol = row["symbol"].ToString();
                currExch = row["exch"].ToString();
                txtComment.Text = row["comment"].ToString();
                this.currRow = mySqlite.dataSet.Tables["Symbols"].Rows.IndexOf(row);
                // When the datafeed is unchanged, the list is not rebuilt and fires nothing, so
                // the chart is redrawn here.
                if (!SetTimeFrameList(row["datafeed"].ToString()))
                    this.UpdateChart();
            }
            else
            {
                if (MessageBox.Show("Are you sure to delete?", "Deleting...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The table row was taken above, before the grid row is removed.
                    symbolsGridView.Rows.RemoveAt(e.RowIndex);
                    row.Delete();
                    mySqlite.symbolsDataAdapter.Update(mySqlite.dataSet, "Symbols");
                    mySqlite.dataSet.Tables["Symbols"].AcceptChanges();
                }
            }
           
        }

        private void chart_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            var pos = e.Location;
            // Skipping a move to the same point keeps the tooltip from being removed and shown
            // again.
            if (prevPosition.HasValue && pos == prevPosition.Value) return;
            tooltip.RemoveAll();
            prevPosition = pos;
            // The vertical cursor is set in both areas so one line crosses the same bar in each;
            // the horizontal cursor is set only in the first area.
            chart.ChartAreas[0].CursorX.SetCursorPixelPosition(pos, true);
            chart.ChartAreas[0].CursorY.SetCursorPixelPosition(pos, true);
            chart.ChartAreas[1].CursorX.SetCursorPixelPosition(pos, true);
            HitTestResult result = chart.HitTest(pos.X, pos.Y);
            if (result.ChartElementType == ChartElementType.DataPoint)
            {
                var prop = result.Object as DataPoint;
                if (prop != null)
                {
                    // Price points hold four values in the order UpdateChart adds them: high, low,
                    // open, close. They are reordered for the tooltip, so a bar added as 12, 9,
                    // 10, 11 reads "o10.00 h12.00 l9.00 c11.00". Other points show their first
                    // value, 15 pixels above the pointer.
                    if (prop.YValues.Length == 4)
                   tooltip.Show(String.Format("{0} o{1:N2} h{2:N2} l{3:N2} c{4:N2}", prop.AxisLabel, prop.YValues[2], prop.YValues[0], prop.YValues[1], prop.YValues[3]), this.chart, pos.X, pos.Y - 15);
                    else
                   tooltip.Show(String.Format("{0} {1:N2}", prop.AxisLabel, prop.YValues[0]), this.chart, pos.X, pos.Y - 15);
                }
            }
        }

        /// <summary>
        /// Puts a Calc line, oldest first and ending at the newest bar, on the series: one point
        /// per drawn bar, empty before the line begins.
        /// </summary>
        private void AddLineToChart(List<double> line, Series series)
        {
            series.Points.Clear();
            // line[j] belongs to the drawn bar currDrawCount - line.Count + j; a line longer than
            // the drawn bars starts before them.
            int offset = currDrawCount - line.Count;
            // For example, currDrawCount 5 with a line of 3 gives offset 2: points 0 and 1 are
            // empty, and points 2 to 4 take line[0] to line[2]. A line of 7 gives offset -2, so
            // point 0 takes line[2] and the two oldest values are dropped.
            for (int i = 0; i < currDrawCount; i++)
            {
                // Point i carries the date of ohlcArrReceived[currDrawCount - 1 - i], the same bar
                // UpdateChart draws at that position.
                string label = yahooReq.ohlcArrReceived[currDrawCount - 1 - i].sDate;
                // Before the line begins, a point of 0 is added and marked empty, so it draws
                // nothing but keeps its label and x position.
                if (i < offset)
                    series.Points[series.Points.AddXY(label, 0)].IsEmpty = true;
                else
                    series.Points.AddXY(label, line[i - offset]);
            }
        }

        /// <summary>
        /// Clears all four trend series first, so a failed ChebFill leaves them empty. is_ss
        /// decides whether the other three lines are drawn besides "Cheb".
        /// </summary>
        private void DrawTrend()
        {
            string[] names = { "Cheb", "Cheb1", "Cheb2", "Cheb3" };
            foreach (string name in names)
                chart.Series[name].Points.Clear();
            if (!calc.ChebFill(yahooReq.ohlcArrReceived, Settings.Default.cheb_len, Settings.Default.cheb_order))
                return;
            // The trend lines are newest first, AddLineToChart takes them oldest first.
            for (int i = 0; i < (Settings.Default.is_ss ? names.Length : 1); i++)
            {
                // The line is copied before being reversed, so calc.chebLines keeps its own order.
                List<double> line = new List<double>(calc.chebLines[i]);
                line.Reverse();
                AddLineToChart(line, chart.Series[names[i]]);
            }
        }

        /// <summary>
        /// Fills the seven Line series from calc.lines for the saved indicator. used counts the
        /// lines the Calc method produced and stays 0 when the method returns false or the
        /// indicator is 0 or unknown; then all seven are cleared. For example, Bollinger bands fill
        /// Line1 to Line3 and clear Line4 to Line7.
        /// </summary>
        private void DrawIndicator()
        {
            List<OHLC> bars = yahooReq.ohlcArrReceived;
            int used = 0;
            switch (Settings.Default.indi)
            {
                case 1:
                    // One line per saved moving average; any past the seventh have no series and
                    // are not drawn.
                    if (calc.CalcMA(bars)) used = Settings.Default.ma_num;
                    break;
                case 2:
                    if (calc.CalcBB(bars, Settings.Default.bb_period, Settings.Default.bb_stddev, Settings.Default.bb_ma_type)) used = 3;
                    break;
                case 3:
                    if (calc.CalcFBB(bars)) used = 7;
                    break;
                case 4:
                    if (calc.PriceChannel(bars, Settings.Default.prc_channel_period)) used = 3;
                    break;
                case 5:
                    // The AD line has a scale of its own, so it leaves the price's secondary axis.
                    if (calc.CalcAD(bars)) used = 1;
                    // This lasts only until the next UpdateChart, which puts every series back on
                    // the secondary axis before drawing.
                    chart.Series["Line1"].YAxisType = AxisType.Primary;
                    break;
            }
            for (int i = 0; i < 7; i++)
            {
                Series series = chart.Series["Line" + (i + 1)];
                if (i < used)
                    AddLineToChart(calc.lines[i], series);
                else
                    series.Points.Clear();
                if (Settings.Default.indi == 1)
                    series.LegendText = calc.getMAstring(i);
            }
        }

        /// <summary>
        /// Runs the Calc method for the saved oscillator, 0 to 13, then draws all four oscLines
        /// into Osc1 to Osc4. Cases 2 and 3 call the same Bollinger method, differing only in the
        /// last argument.
        /// </summary>
        private void DrawOscillator()
        {
            List<OHLC> bars = yahooReq.ohlcArrReceived;
            // Each Calc method clears oscLines first, so a line it does not fill stays empty.
            switch (Settings.Default.osc)
            {
                case 0: calc.CalcMACD(bars); break;
                case 1: calc.CalcADOSC(bars); break;
                case 2: calc.CalcBBprcB(bars, Settings.Default.bb_period, Settings.Default.bb_stddev, Settings.Default.bb_ma_type, true); break;
                case 3: calc.CalcBBprcB(bars, Settings.Default.bb_period, Settings.Default.bb_stddev, Settings.Default.bb_ma_type, false); break;
                case 4: calc.CalcSTOCH(bars); break;
                case 5: calc.CalcRSI(bars); break;
                case 6: calc.CalcCCI(bars); break;
                case 7: calc.CalcADX(bars); break;
                case 8: calc.CalcMFI(bars, Settings.Default.mfi_period); break;
                case 9: calc.CalcStdDev(bars); break;
                case 10: calc.CalcSTOCHF(bars); break;
                case 11: calc.CalcElliotWaveOscillator(bars); break;
                case 12: calc.CalcQQE(bars); break;
                case 13: calc.CalcWillR(bars); break;
            }
            for (int i = 0; i < 4; i++)
                AddLineToChart(calc.oscLines[i], chart.Series["Osc" + (i + 1)]);
        }

        private void tfList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the list while SetTimeFrameList rebuilds it leaves no selection.
            if (tfList.SelectedIndex < 0)
                return;
            // Saved before drawing, because UpdateChart reads the time frame from the settings,
            // not from the list.
            Settings.Default.tf = tfList.SelectedIndex;
            Settings.Default.Save();
            // The constructor sets the lists before any symbol is charted.
            if (currSymbol != null)
                UpdateChart();
        }

        /// <summary>
        /// DrawIndicator reads Settings.Default.indi, so it is saved before the redraw.
        /// </summary>
        private void indiList_SelectedIndexChanged(object sender, EventArgs e)
        {
            Settings.Default.indi = indiList.SelectedIndex;
            Settings.Default.Save();
            if (currSymbol != null)
                UpdateChart();
        }

        /// <summary>
        /// DrawOscillator reads Settings.Default.osc, so it is saved before the redraw.
        /// </summary>
        private void oscList_SelectedIndexChanged(object sender, EventArgs e)
        {
            Settings.Default.osc = oscList.SelectedIndex;
            Settings.Default.Save();
            if (currSymbol != null)
                UpdateChart();
        }

        /// <summary>
        /// The date is used only by Yahoo daily, weekly and monthly and MyFx non-hourly requests;
        /// other time frames fetch again without it.
        /// </summary>
        private void datePicker_ValueChanged(object sender, EventArgs e)
        {
            if (currSymbol != null)
                UpdateChart();
        }

        private void tabCtrlMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Settings changed on the Settings tab take effect on the way back to the chart.
            if (tabCtrlMain.SelectedTab == tabChart && currSymbol != null)
                UpdateChart();
        }

        /// <summary>
        /// Only the chart type changes; the points already on the series are kept and nothing is
        /// fetched.
        /// </summary>
        private void btnCandleOrOhlc_Click(object sender, EventArgs e)
        {
            Settings.Default.is_candle = !Settings.Default.is_candle;
            Settings.Default.Save();
            SetCandleOrOhlc();
        }

        /// <summary>
        /// SetKalmanOrCheb redraws the trend from the bars already fetched.
        /// </summary>
        private void btnChebOKalman_Click(object sender, EventArgs e)
        {
            Settings.Default.isKalman = !Settings.Default.isKalman;
            Settings.Default.Save();
            SetKalmanOrCheb();
        }

        private void btnH_CheckedChanged(object sender, EventArgs e)
        {
            if (btnH.Checked)
            {
                btnO.Checked = false;
                btnL.Checked = false;
                btnC.Checked = false;
                btnT.Checked = false;
                Properties.Settings.Default.datasource = 1;
                Properties.Settings.Default.Save();
            }
        }

        private void btnL_CheckedChanged(object sender, EventArgs e)
        {
            if (btnL.Checked)
            {
                btnO.Checked = false;
                btnH.Checked = false;
                btnC.Checked = false;
                btnT.Checked = false;
                Properties.Settings.Default.datasource = 2;
                Properties.Settings.Default.Save();
            }
        }

        private void btnC_CheckedChanged(object sender, EventArgs e)
        {
            if (btnC.Checked)
            {
                btnO.Checked = false;
                btnH.Checked = false;
                btnL.Checked = false;
                btnT.Checked = false;
                Properties.Settings.Default.datasource = 3;
                Properties.Settings.Default.Save();
            }
        }

        private void btnT_CheckedChanged(object sender, EventArgs e)
        {
            if (btnT.Checked)
            {
                btnO.Checked = false;
                btnH.Checked = false;
                btnL.Checked = false;
                btnC.Checked = false;
                Properties.Settings.Default.datasource = 4;
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// Unlike the other check boxes on this tab, this one changes the chart at once as well as
        /// being saved.
        /// </summary>
        private void chkLogarithmic_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.isLogarithmic = chkLogarithmic.Checked;
            Settings.Default.Save();
            // The price series stand on the secondary axis of the top area.
            chart.ChartAreas["ChartAreaTop"].AxisY2.IsLogarithmic = chkLogarithmic.Checked;
        }

        /// <summary>
        /// These flags are only saved. UpdateChart reads is_sar and DrawTrend reads is_ss on the
        /// next redraw, for example on return to the chart tab.
        /// </summary>
        private void chkSAR_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.is_sar = chkSAR.Checked;
            Settings.Default.Save();
        }

        private void chkSSignal_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.is_ss = chkSSignal.Checked;
            Settings.Default.Save();
        }

        private void chkSignal_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.is_signal = chkSignal.Checked;
            Settings.Default.Save();
        }

        /// <summary>
        /// The palette cast from the list position is applied at the start of the next UpdateChart.
        /// </summary>
        private void lstChartPalette_SelectedIndexChanged(object sender, EventArgs e)
        {
            Settings.Default.chart_palette = (ChartColorPalette)lstChartPalette.SelectedIndex;
            Settings.Default.Save();
        }

        private void btnZip_Click(object sender, EventArgs e)
        {
            GroupScan();
        }

        private void chart_PostPaint(object sender, ChartPaintEventArgs e)
        {
        }

        /// <summary>
        /// Fetches bars for the current symbol, datafeed and time frame, then redraws every series.
        /// A request returns null on success and a message otherwise. szErr starts as "Not
        /// implemented", so a case with no branch below shows that message: any Google time frame,
        /// or the first FXCM position. MyFx at a position past hourly returns with no drawing and
        /// no message.
        /// </summary>
        private void UpdateChart()
        {
            chart.Palette = ChebTrendWin.Properties.Settings.Default.chart_palette;
            // Every series goes back to the secondary axis, undoing the primary axis DrawIndicator
            // gives the AD line.
            for (int i = 0; i < chart.Series.Count; i++) 
                 chart.Series[i].YAxisType = AxisType.Secondary;
            // cheb_len bars are drawn, but the requests ask for calc.GetInTime() more. The
            // calculations get the whole received list, while only the newest cheb_len bars are
            // drawn.
            int drawCount = Properties.Settings.Default.cheb_len;
            String szErr = "Not implemented";
            if (currDatafeed == "Yahoo") {
                // Daily, weekly and monthly use the dated request; the other Yahoo frames use the
                // intraday request, which takes no date.
                if ((Settings.Default.tf == (int)EGroupTimeFrame.eDaily) || (Settings.Default.tf == (int)EGroupTimeFrame.eWeekly) || (Settings.Default.tf == (int)EGroupTimeFrame.eMonthly))
                    szErr = yahooReq.request(currSymbol, datePicker.Value.Date, drawCount + calc.GetInTime(), Settings.Default.tf);
                else
                    szErr = yahooReq.reqIntra(currSymbol, Settings.Default.tf, drawCount + calc.GetInTime());                
            } else if(currDatafeed == "MyFx"){
                if (Settings.Default.tf <= (int)EGroupTimeFrame.eMonthly)               
                    szErr = yahooReq.myFxRequest(currSymbol, datePicker.Value.Date, drawCount, calc.GetInTime(), Settings.Default.tf);
                else if (Settings.Default.tf == (int)EGroupTimeFrame.e1hour) {
                    // The hourly request takes neither the picker's date nor the bar count.
                    szErr = yahooReq.MyFxHourlyRequest(currSymbol, 10);
                }
                else
                    return;
            }
            else if (currDatafeed == "FXCM" && Settings.Default.tf > 0) {
                // The list position is cast straight to EFXCMTimeFrame.
                szErr = yahooReq.requestFXCM(currSymbol, (EFXCMTimeFrame) Settings.Default.tf, drawCount + calc.GetInTime());
            }
            // Runs before szErr is checked, on whatever bars yahooReq holds.
            if (fourierToggle.CheckState == CheckState.Checked)
                calc.FourierExtrapolator(yahooReq.ohlcArrReceived);

            // Series are cleared only on success, so after a failed request the previous drawing
            // stays.
            if (szErr == null) {
                 if (chart.Series["ohlc"].Points.Count > 0) chart.Series["ohlc"].Points.Clear();
                 chart.Series["SAR"].Points.Clear();
                 // currDrawCount is the smaller of bars received and cheb_len: 260 received with
                 // cheb_len 200 draws 200, and 120 received draws 120. It must be set before any
                 // series below is filled.
                 currDrawCount = yahooReq.ohlcArrReceived.Count > Settings.Default.cheb_len ? Settings.Default.cheb_len : yahooReq.ohlcArrReceived.Count;
                 // Counting down from currDrawCount - 1 to 0 puts the drawn bars on the chart in
                 // the order AddLineToChart labels them, oldest first.
                 for (int i = currDrawCount-1; i >=0; i--)
                 {
                   OHLC ohlc = yahooReq.ohlcArrReceived[i];
                   // Stock and candlestick points take their Y values as high, low, open, close.
                   this.chart.Series["ohlc"].Points.AddXY(ohlc.sDate, ohlc.h, ohlc.l, ohlc.o, ohlc.c) ;
                 }
                 // SAR was cleared above, so with is_sar off or CalcSAR failing the series stays
                 // empty.
                 if (Settings.Default.is_sar)
                     if(calc.CalcSAR(yahooReq.ohlcArrReceived, Settings.Default.sar_acc, Settings.Default.sar_max))
                     {
                         AddLineToChart(calc.sarLine, this.chart.Series["SAR"]);
                     }
                // The trend, indicator and oscillator all size their series by the currDrawCount
                // set above.
                DrawTrend();
                DrawIndicator();
                DrawOscillator();
            }
            else
                 System.Windows.Forms.MessageBox.Show(szErr, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
