/*
 * Keeps the indicator and trend settings in Properties.Settings.Default in step with the form's
 * input controls, and scans the stored symbol list for turning points. Each text box's Validating
 * handler parses the text, clamps it to a fixed range, writes any clamped value back to the box,
 * stores it and saves the settings right away. The moving-average check boxes work as mutually
 * exclusive groups that store a numeric type code. txtComment_Validating and GroupScan write into
 * the Symbols table of mySqlite's dataset and push each change through its symbols adapter.
 * GroupScan fetches bars through yahooReq, fits them with calc.ChebFill and writes an arrow signal
 * for the first turning point found.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Forms;
using Firebase;
using Newtonsoft.Json;

namespace ChebTrendWin
{
	public partial class MainForm : Form
	{
    /// <summary>
    /// Clearing the other boxes fires their CheckedChanged handlers. The bbTEMA and bbTRIMA
    /// handlers do nothing when their box goes unchecked, so only the newly checked box writes
    /// bb_ma_type. Unchecking the current box stores nothing, so the last chosen code stays saved.
    /// </summary>
    private void bbDEMA_CheckedChanged(object sender, EventArgs e)
    {
      if (bbDEMA.Checked)
      {
        bbSMA.Checked  = false;
        bbEMA.Checked  = false;
        bbWMA.Checked  = false;
        bbTEMA.Checked = false;
        bbTRIMA.Checked = false;
        // DEMA is stored as 3, TEMA as 4 and TRIMA as 5. The stoch group uses the same codes for
        // those three types.
        Properties.Settings.Default.bb_ma_type = 3;
        Properties.Settings.Default.Save();
      }
    }

    private void bbTEMA_CheckedChanged(object sender, EventArgs e)
    {
      if (bbTEMA.Checked)
      {
        bbSMA.Checked  = false;
        bbEMA.Checked  = false;
        bbWMA.Checked  = false;
        bbDEMA.Checked = false;
        bbTRIMA.Checked = false;
        Properties.Settings.Default.bb_ma_type = 4;
        Properties.Settings.Default.Save();
      }
    }

    private void bbTRIMA_CheckedChanged(object sender, EventArgs e)
    {
      if (bbTRIMA.Checked)
      {
        bbSMA.Checked  = false;
        bbEMA.Checked  = false;
        bbWMA.Checked  = false;
        bbDEMA.Checked = false;
        bbTEMA.Checked = false;
        Properties.Settings.Default.bb_ma_type = 5;
        Properties.Settings.Default.Save();
      }
    }

    /// <summary>
    /// Accepts 2 to 100. If the text doesn't parse as an int, nothing is stored and the box keeps
    /// what was typed. e.Cancel is never set, so focus always moves on. Example: 150 becomes 100,
    /// the box shows 100 and 100 is saved. An in-range 20 is saved without rewriting the box.
    /// </summary>
    private void bbPeriod_Validating(object sender, CancelEventArgs e)
    {
      int p = Properties.Settings.Default.bb_period;
      if (int.TryParse(bbPeriod.Text, out p))
      {
        if (p < 2)
        {
          p = 2;
          bbPeriod.Text = p.ToString();
        }
        if (p > 100)
        {
          p = 100;
          bbPeriod.Text = p.ToString();
        }
        Properties.Settings.Default.bb_period = p;
        Properties.Settings.Default.Save();
      }
    }

    /// <summary>
    /// Applies the same clamp to a double, from 0.5 to 5.0. Parsing and the N2 format both follow
    /// the current culture. Only clamped values are reformatted: a typed 7 shows as 5.00, while an
    /// in-range 2.5 keeps its typed text.
    /// </summary>
    private void bbStdDev_Validating(object sender, CancelEventArgs e)
    {
      double s = Properties.Settings.Default.bb_stddev;
      if (double.TryParse(bbStdDev.Text, out s))
      {
        if (s < 0.5)
        {
          s = 0.5;
          bbStdDev.Text = string.Format("{0:N2}", s);
        }  
        if (s > 5.0)
        {
          s = 5.0;
          bbStdDev.Text = string.Format("{0:N2}", s);
        }
        Properties.Settings.Default.bb_stddev = s;
        Properties.Settings.Default.Save();
      }
    }

    /// <summary>
    /// The trend's length and order follow the Validating pattern above. ChebFill reuses the
    /// order's coefficient array for the SuperSignal fit, so ss_order never exceeds cheb_order.
    /// </summary>
    private void txtChebLen_Validating(object sender, CancelEventArgs e)
    {
      // Accepts 20 to 999. GroupScan requests cheb_len + inTime bars per symbol, so this limit
      // also bounds the size of each scan request.
      int p = Properties.Settings.Default.cheb_len;
      if (int.TryParse(txtChebLen.Text, out p))
      {
        if (p < 20)
        {
          p = 20;
          txtChebLen.Text = p.ToString();
        }
        if (p > 999)
        {
          p = 999;
          txtChebLen.Text = p.ToString();
        }
        Properties.Settings.Default.cheb_len = p;
        Properties.Settings.Default.Save();
      }
    }

    private void txtChebOrd_Validating(object sender, CancelEventArgs e)
    {
      // Accepts 2 to 30.
      int p = Properties.Settings.Default.cheb_order;
      if (int.TryParse(txtChebOrd.Text, out p))
      {
        if (p < 2)
        {
          p = 2;
          txtChebOrd.Text = p.ToString();
        }
        if (p > 30)
        {
          p = 30;
          txtChebOrd.Text = p.ToString();
        }
        Properties.Settings.Default.cheb_order = p;
        // cheb_order is already assigned at this point, and the single Save below covers both
        // settings. Example: with ss_order 15, a new order of 10 sets ss_order and txtSSord to 10.
        // With ss_order 8, nothing else changes.
        if (Properties.Settings.Default.ss_order > p)
        {
          Properties.Settings.Default.ss_order = p;
          txtSSord.Text = p.ToString();
        }
        Properties.Settings.Default.Save();
      }
    }

    private void txtSSord_Validating(object sender, CancelEventArgs e)
    {
      // The upper bound is the stored cheb_order, not a constant, so the accepted range is 2 to
      // cheb_order. Example: with cheb_order 12, a typed 20 stores 12 and the box shows 12.
      int p = Properties.Settings.Default.ss_order;
      if (int.TryParse(txtSSord.Text, out p))
      {
        if (p < 2)
        {
          p = 2;
          txtSSord.Text = p.ToString();
        }
        if (p > Properties.Settings.Default.cheb_order)
        {
          p = Properties.Settings.Default.cheb_order;
          txtSSord.Text = p.ToString();
        }
        Properties.Settings.Default.ss_order = p;
        Properties.Settings.Default.Save();
      }
    }

    /// <summary>
    /// Applies the same 0.5 to 5.0 clamp as bbStdDev, for ss_stddev.
    /// </summary>
    private void txtSSstdDev_Validating(object sender, CancelEventArgs e)
    {
      double s = Properties.Settings.Default.ss_stddev;
      if (double.TryParse(txtSSstdDev.Text, out s))
      {
        if (s < 0.5)
        {
          s = 0.5;
          txtSSstdDev.Text = string.Format("{0:N2}", s);
        }
        if (s > 5.0)
        {
          s = 5.0;
          txtSSstdDev.Text = string.Format("{0:N2}", s);
        }
        Properties.Settings.Default.ss_stddev = s;
        Properties.Settings.Default.Save();
      }
    }

    /// <summary>
    /// Stores the box state as it is on every change; there is no range to check.
    /// </summary>
    private void chkAdjClose_CheckedChanged(object sender, EventArgs e)
    {
    	Properties.Settings.Default.isUseAdjCls = chkAdjClose.Checked;
      Properties.Settings.Default.Save();
    }

    /// <summary>
    /// Accepts 2 to 90.
    /// </summary>
    private void txtPrcChnlPeriod_Validating(object sender, CancelEventArgs e)
    {
      int p = Properties.Settings.Default.prc_channel_period;
      if (int.TryParse(txtPrcChnlPeriod.Text, out p))
      {
        if (p < 2)
        {
          p = 2;
          txtPrcChnlPeriod.Text = p.ToString();
        }
        if (p > 90)
        {
          p = 90;
          txtPrcChnlPeriod.Text = p.ToString();
        }
        Properties.Settings.Default.prc_channel_period = p;
        Properties.Settings.Default.Save();
      }
    }

    /// <summary>
    /// Accepts 0.01 to 0.05. A typed 0.005 is stored as 0.01, and the box shows 0.01 in N2 form.
    /// </summary>
    private void txtSarAcc_Validating(object sender, CancelEventArgs e)
    {
      double s = Properties.Settings.Default.sar_acc;
      if (double.TryParse(txtSarAcc.Text, out s))
      {
        if (s < 0.01)
        {
          s = 0.01;
          txtSarAcc.Text = string.Format("{0:N2}", s);
        }  
        if (s > 0.05)
        {
          s = 0.05;
          txtSarAcc.Text = string.Format("{0:N2}", s);
        }
        Properties.Settings.Default.sar_acc = s;
        Properties.Settings.Default.Save();
      }
    }

    /// <summary>
    /// Accepts 0.1 to 0.5, using the same double clamp and N2 rewrite.
    /// </summary>
    private void txtSarMax_Validating(object sender, CancelEventArgs e)
    {
      double s = Properties.Settings.Default.sar_max;
      if (double.TryParse(txtSarMax.Text, out s))
      {
        if (s < 0.1)
        {
          s = 0.1;
          txtSarMax.Text = string.Format("{0:N2}", s);
        }  
        if (s > 0.5)
        {
          s = 0.5;
          txtSarMax.Text = string.Format("{0:N2}", s);
        }
        Properties.Settings.Default.sar_max = s;
        Properties.Settings.Default.Save();
      }
    }

    /// <summary>
    /// Accepts 2 to 20. The fast, slow and signal periods are clamped separately and no check
    /// relates them, so fast 20 with slow 10 is stored as given.
    /// </summary>
    private void txtMACDfast_Validating(object sender, CancelEventArgs e)
    {
      int p = Properties.Settings.Default.macd_fast;
      if (int.TryParse(txtMACDfast.Text, out p))
      {
        if (p < 2)
        {
          p = 2;
          txtMACDfast.Text = p.ToString();
        }
        if (p > 20)
        {
          p = 20;
          txtMACDfast.Text = p.ToString();
        }
        Properties.Settings.Default.macd_fast = p;
        Properties.Settings.Default.Save();
      }
    }

    /// <summary>
    /// Accepts 10 to 35.
    /// </summary>
    private void txtMACDslow_Validating(object sender, CancelEventArgs e)
    {
      int p = Properties.Settings.Default.macd_slow;
      if (int.TryParse(txtMACDslow.Text, out p))
      {
        if (p < 10)
        {
          p = 10;
          txtMACDslow.Text = p.ToString();
        }
        if (p > 35)
        {
          p = 35;
          txtMACDslow.Text = p.ToString();
        }
        Properties.Settings.Default.macd_slow = p;
        Properties.Settings.Default.Save();
      }
    }

    /// <summary>
    /// Accepts 2 to 20.
    /// </summary>
    private void txtMACDsignal_Validating(object sender, CancelEventArgs e)
    {
      int p = Properties.Settings.Default.macd_signal;
      if (int.TryParse(txtMACDsignal.Text, out p))
      {
        if (p < 2)
        {
          p = 2;
          txtMACDsignal.Text = p.ToString();
        }
        if (p > 20)
        {
          p = 20;
          txtMACDsignal.Text = p.ToString();
        }
        Properties.Settings.Default.macd_signal = p;
        Properties.Settings.Default.Save();
      }
    }

    /// <summary>
    /// Accepts 5 to 30.
    /// </summary>
    private void eliotDepth_Validating(object sender, CancelEventArgs e)
    {
      int p = Properties.Settings.Default.zz_depth;
      if (int.TryParse(eliotDepth.Text, out p))
      {
        if (p < 5)
        {
          p = 5;
          eliotDepth.Text = p.ToString();
        }
        if (p > 30)
        {
          p = 30;
          eliotDepth.Text = p.ToString();
        }
        Properties.Settings.Default.zz_depth = p;
        Properties.Settings.Default.Save();
      }
    }

    /// <summary>
    /// Parses a float, not a double, and accepts 1.0 to 20.0. Only clamped values are rewritten in
    /// N2 form.
    /// </summary>
    private void eliotDev_Validating(object sender, CancelEventArgs e)
    {
      float p = Properties.Settings.Default.zz_deviation;
      if (float.TryParse(eliotDev.Text, out p))
      {
        if (p < 1.0f)
        {
          p = 1.0f;
          eliotDev.Text = string.Format("{0:N2}", p);
        }
        if (p > 20.0f)
        {
          p = 20.0f;
          eliotDev.Text = string.Format("{0:N2}", p);
        }
        Properties.Settings.Default.zz_deviation = p;
        Properties.Settings.Default.Save();
      }
    }

    /// <summary>
    /// Accepts 3 to 10.
    /// </summary>
    private void eliotBackstep_Validating(object sender, CancelEventArgs e)
    {
    	int p = Properties.Settings.Default.zz_backstep;
      if (int.TryParse(eliotBackstep.Text, out p))
      {
        if (p < 3)
        {
          p = 3;
          eliotBackstep.Text = p.ToString();
        }
        if (p > 10)
        {
          p = 10;
          eliotBackstep.Text = p.ToString();
        }
        Properties.Settings.Default.zz_backstep = p;
        Properties.Settings.Default.Save();
      }
    }

    /// <summary>
    /// Accepts 2 to 100, the same range as the other three stochastic periods below.
    /// </summary>
    private void fastKperiod_Validating(object sender, CancelEventArgs e)
    {
      int p = Properties.Settings.Default.stoch_fastk;
      if (int.TryParse(fastKperiod.Text, out p))
      {
        if (p < 2)
        {
          p = 2;
          fastKperiod.Text = p.ToString();
        }
        if (p > 100)
        {
          p = 100;
          fastKperiod.Text = p.ToString();
        }
        Properties.Settings.Default.stoch_fastk = p;
        Properties.Settings.Default.Save();
      }
    }

    /// <summary>
    /// Accepts 2 to 100.
    /// </summary>
    private void fastDperiod_Validating(object sender, CancelEventArgs e)
    {
      int p = Properties.Settings.Default.fastd_period;
      if (int.TryParse(fastDperiod.Text, out p))
      {
        if (p < 2)
        {
          p = 2;
          fastDperiod.Text = p.ToString();
        }
        if (p > 100)
        {
          p = 100;
          fastDperiod.Text = p.ToString();
        }
        Properties.Settings.Default.fastd_period = p;
        Properties.Settings.Default.Save();
      }
    }

    /// <summary>
    /// Accepts 2 to 100.
    /// </summary>
    private void slowKperiod_Validating(object sender, CancelEventArgs e)
    {
      int p = Properties.Settings.Default.stoch_slowk;
      if (int.TryParse(slowKperiod.Text, out p))
      {
        if (p < 2)
        {
          p = 2;
          slowKperiod.Text = p.ToString();
        }
        if (p > 100)
        {
          p = 100;
          slowKperiod.Text = p.ToString();
        }
        Properties.Settings.Default.stoch_slowk = p;
        Properties.Settings.Default.Save();
      }
    }

    /// <summary>
    /// Accepts 2 to 100.
    /// </summary>
    private void slowDperiod_Validating(object sender, CancelEventArgs e)
    {
      int p = Properties.Settings.Default.stoch_slowd;
      if (int.TryParse(slowDperiod.Text, out p))
      {
        if (p < 2)
        {
          p = 2;
          slowDperiod.Text = p.ToString();
        }
        if (p > 100)
        {
          p = 100;
          slowDperiod.Text = p.ToString();
        }
        Properties.Settings.Default.stoch_slowd = p;
        Properties.Settings.Default.Save();
      }
    }

    /// <summary>
    /// These six boxes form one exclusive group that stores stoch_matype from 0 to 5, in the order
    /// SMA, EMA, WMA, DEMA, TEMA, TRIMA. Each handler acts only when its own box becomes checked.
    /// The handlers fired by the unchecking below therefore return without saving.
    /// </summary>
    private void stochSMA_CheckedChanged(object sender, EventArgs e)
    {
      if (stochSMA.Checked)
      {
        stochEMA.Checked  = false;
        stochWMA.Checked  = false;
        stochDEMA.Checked = false;
        stochTEMA.Checked = false;
        stochTRIMA.Checked = false;
        // SMA is stored as 0. Unchecking every box leaves the last stored code in place.
        Properties.Settings.Default.stoch_matype = 0;
        Properties.Settings.Default.Save();
      }
    }

    private void stochEMA_CheckedChanged(object sender, EventArgs e)
    {
      if (stochEMA.Checked)
      {
        stochSMA.Checked  = false;
        stochWMA.Checked  = false;
        stochDEMA.Checked = false;
        stochTEMA.Checked = false;
        stochTRIMA.Checked = false;
        Properties.Settings.Default.stoch_matype = 1;
        Properties.Settings.Default.Save();
      }
    }

    private void stochWMA_CheckedChanged(object sender, EventArgs e)
    {
      if (stochWMA.Checked)
      {
        stochSMA.Checked  = false;
        stochEMA.Checked  = false;
        stochDEMA.Checked = false;
        stochTEMA.Checked = false;
        stochTRIMA.Checked = false;
        Properties.Settings.Default.stoch_matype = 2;
        Properties.Settings.Default.Save();
      }
    }

    private void stochDEMA_CheckedChanged(object sender, EventArgs e)
    {
      if (stochDEMA.Checked)
      {
        stochSMA.Checked  = false;
        stochEMA.Checked  = false;
        stochWMA.Checked  = false;
        stochTEMA.Checked = false;
        stochTRIMA.Checked = false;
        Properties.Settings.Default.stoch_matype = 3;
        Properties.Settings.Default.Save();
      }
    }

    private void stochTEMA_CheckedChanged(object sender, EventArgs e)
    {
      if (stochTEMA.Checked)
      {
        stochSMA.Checked  = false;
        stochEMA.Checked  = false;
        stochWMA.Checked  = false;
        stochDEMA.Checked = false;
        stochTRIMA.Checked = false;
        Properties.Settings.Default.stoch_matype = 4;
        Properties.Settings.Default.Save();
      }
    }

    private void stochTRIMA_CheckedChanged(object sender, EventArgs e)
    {
      if (stochTRIMA.Checked)
      {
        stochSMA.Checked  = false;
        stochEMA.Checked  = false;
        stochWMA.Checked  = false;
        stochDEMA.Checked = false;
        stochTEMA.Checked = false;
        Properties.Settings.Default.stoch_matype = 5;
        Properties.Settings.Default.Save();
      }
    }
    /// <summary>
    /// Accepts 2 to 5. The slow range starts at 5, so both may be 5 at once.
    /// </summary>
    private void ChaikinFast_Validating(object sender, CancelEventArgs e)
    {
      int p = Properties.Settings.Default.adosc_infast;
      if (int.TryParse(ChaikinFast.Text, out p))
      {
        if (p < 2)
        {
          p = 2;
          ChaikinFast.Text = p.ToString();
        }
        if (p > 5)
        {
          p = 5;
          ChaikinFast.Text = p.ToString();
        }
        Properties.Settings.Default.adosc_infast = p;
        Properties.Settings.Default.Save();
      }
    }

    /// <summary>
    /// Accepts 5 to 20.
    /// </summary>
    private void ChaikinSlow_Validating(object sender, CancelEventArgs e)
    {
      int p = Properties.Settings.Default.adosc_inslow;
      if (int.TryParse(ChaikinSlow.Text, out p))
      {
        if (p < 5)
        {
          p = 5;
          ChaikinSlow.Text = p.ToString();
        }
        if (p > 20)
        {
          p = 20;
          ChaikinSlow.Text = p.ToString();
        }
        Properties.Settings.Default.adosc_inslow = p;
        Properties.Settings.Default.Save();
      }
    }

    /// <summary>
    /// Accepts 5 to 20.
    /// </summary>
    private void qqeRSIperiod_Validating(object sender, CancelEventArgs e)
    {
      int p = Properties.Settings.Default.qqe_rsi_period;
      if (int.TryParse(qqeRSIperiod.Text, out p))
      {
        if (p < 5)
        {
          p = 5;
          qqeRSIperiod.Text = p.ToString();
        }
        if (p > 20)
        {
          p = 20;
          qqeRSIperiod.Text = p.ToString();
        }
        Properties.Settings.Default.qqe_rsi_period = p;
        Properties.Settings.Default.Save();
      }
    }

    /// <summary>
    /// Accepts 2 to 10.
    /// </summary>
    private void qqeSmooth_Validating(object sender, CancelEventArgs e)
    {
      int p = Properties.Settings.Default.qqe_sf;
      if (int.TryParse(qqeSmooth.Text, out p))
      {
        if (p < 2)
        {
          p = 2;
          qqeSmooth.Text = p.ToString();
        }
        if (p > 10)
        {
          p = 10;
          qqeSmooth.Text = p.ToString();
        }
        Properties.Settings.Default.qqe_sf = p;
        Properties.Settings.Default.Save();
      }
    }

    /// <summary>
    /// Accepts 5 to 20, the same range used for CCI and ADX below.
    /// </summary>
    private void txtRSIperiod_Validating(object sender, CancelEventArgs e)
    {
      int p = Properties.Settings.Default.rsi_period;
      if (int.TryParse(txtRSIperiod.Text, out p))
      {
        if (p < 5)
        {
          p = 5;
          txtRSIperiod.Text = p.ToString();
        }
        if (p > 20)
        {
          p = 20;
          txtRSIperiod.Text = p.ToString();
        }
        Properties.Settings.Default.rsi_period = p;
        Properties.Settings.Default.Save();
      }
    }

    /// <summary>
    /// Accepts 5 to 20.
    /// </summary>
    private void txtCCIperiod_Validating(object sender, CancelEventArgs e)
    {
      int p = Properties.Settings.Default.cci_period;
      if (int.TryParse(txtCCIperiod.Text, out p))
      {
        if (p < 5)
        {
          p = 5;
          txtCCIperiod.Text = p.ToString();
        }
        if (p > 20)
        {
          p = 20;
          txtCCIperiod.Text = p.ToString();
        }
        Properties.Settings.Default.cci_period = p;
        Properties.Settings.Default.Save();
      }
    }

    /// <summary>
    /// Accepts 5 to 20.
    /// </summary>
    private void txtADXperiod_Validating(object sender, CancelEventArgs e)
    {
      int p = Properties.Settings.Default.adx_period;
      if (int.TryParse(txtADXperiod.Text, out p))
      {
        if (p < 5)
        {
          p = 5;
          txtADXperiod.Text = p.ToString();
        }
        if (p > 20)
        {
          p = 20;
          txtADXperiod.Text = p.ToString();
        }
        Properties.Settings.Default.adx_period = p;
        Properties.Settings.Default.Save();
      }
    }

    /// <summary>
    /// Accepts 2 to 80, the same range used for the standard deviation and Williams %R periods
    /// below.
    /// </summary>
    private void txtMFIperiod_Validating(object sender, CancelEventArgs e)
    {
      int p = Properties.Settings.Default.mfi_period;
      if (int.TryParse(txtMFIperiod.Text, out p))
      {
        if (p < 2)
        {
          p = 2;
          txtMFIperiod.Text = p.ToString();
        }
        if (p > 80)
        {
          p = 80;
          txtMFIperiod.Text = p.ToString();
        }
        Properties.Settings.Default.mfi_period = p;
        Properties.Settings.Default.Save();
      }
    }
    
    /// <summary>
    /// Accepts 2 to 80.
    /// </summary>
    private void txtStdDevPeriod_Validating(object sender, CancelEventArgs e)
    {
      int p = Properties.Settings.Default.stddev_period;
      if (int.TryParse(txtStdDevPeriod.Text, out p))
      {
        if (p < 2)
        {
          p = 2;
          txtStdDevPeriod.Text = p.ToString();
        }
        if (p > 80)
        {
          p = 80;
          txtStdDevPeriod.Text = p.ToString();
        }
        Properties.Settings.Default.stddev_period = p;
        Properties.Settings.Default.Save();
      }
    }

    /// <summary>
    /// Accepts 2 to 80.
    /// </summary>
    private void txtWillRperiod_Validating(object sender, CancelEventArgs e)
    {
      int p = Properties.Settings.Default.willRperiod;
      if (int.TryParse(txtWillRperiod.Text, out p))
      {
        if (p < 2)
        {
          p = 2;
          txtWillRperiod.Text = p.ToString();
        }
        if (p > 80)
        {
          p = 80;
          txtWillRperiod.Text = p.ToString();
        }
        Properties.Settings.Default.willRperiod = p;
        Properties.Settings.Default.Save();
      }
    }

    /// <summary>
    /// Reads CheckState, not Checked, so Indeterminate counts as false.
    /// </summary>
    private void fourierToggle_Click(object sender, EventArgs e)
    {
      if (fourierToggle.CheckState == CheckState.Checked) Properties.Settings.Default.is_fourier = true;
      else Properties.Settings.Default.is_fourier = false;
      // The setting is saved before UpdateChart runs, so the chart update sees the new is_fourier
      // value.
      Properties.Settings.Default.Save();
      UpdateChart();
    }

    private void txtComment_Validating(object sender, CancelEventArgs e)
    {
      // With no current symbol there is no row to edit, so the text is dropped.
      if (currSymbol != null)
      {
        // currRow is used as a position in the table's Rows collection, so it must point at the
        // row of currSymbol.
        var r = mySqlite.dataSet.Tables["Symbols"].Rows[currRow];
        r["comment"] = txtComment.Text;
        // The adapter writes the edited row to the database. AcceptChanges then marks the rows
        // unchanged, so a later Update does not send this edit again.
        mySqlite.symbolsDataAdapter.Update(mySqlite.dataSet, "Symbols");
        mySqlite.dataSet.Tables["Symbols"].AcceptChanges();
      }
    }

    /// <summary>
    /// Handles one symbol row at a time: fetch bars for the row's datafeed, fit the trend, then
    /// store a signal. yahooReq keeps the fetched bars in ohlcArrReceived, so each row's request
    /// must finish before its ChebFill call.
    /// </summary>
    private void GroupScan()
    {
      int cheb_len = Properties.Settings.Default.cheb_len;
      // Bar counts are cheb_len + inTime for the Yahoo and FXCM feeds. The dated MyFx request
      // takes the two values separately.
      int inTime = calc.GetInTime();
      foreach(DataRow dr in mySqlite.dataSet.Tables["Symbols"].Rows)
      {
        string r = "Not implemented";
        string datafeed = dr["datafeed"].ToString();
        string symbol = dr["symbol"].ToString();
        if (datafeed == "Yahoo")
        {
          // Daily, weekly and monthly use the dated request ending at the date picker's day. Every
          // other timeframe goes to the intraday request.
          if (Properties.Settings.Default.tf == (int)EGroupTimeFrame.eDaily ||
              Properties.Settings.Default.tf == (int)EGroupTimeFrame.eWeekly ||
              Properties.Settings.Default.tf == (int)EGroupTimeFrame.eMonthly)
            r = yahooReq.request(symbol, datePicker.Value.Date, cheb_len + inTime, Properties.Settings.Default.tf);
          else r = yahooReq.reqIntra(symbol, Properties.Settings.Default.tf, cheb_len + inTime);
        }
        else if (datafeed == "MyFx")
        {
          // Every tf value up to eMonthly takes the dated MyFx request.
          if (Properties.Settings.Default.tf <= (int)EGroupTimeFrame.eMonthly)
            r = yahooReq.myFxRequest(symbol, datePicker.Value.Date, cheb_len, inTime, Properties.Settings.Default.tf);
          else if (Properties.Settings.Default.tf == (int)EGroupTimeFrame.e1hour)
          {
            // The hourly request is asked for 10, not the trend length.
            r = yahooReq.MyFxHourlyRequest(symbol, 10);
          }
          else return;
        }
        else if (datafeed == "FXCM" && Properties.Settings.Default.tf > 0)
        {
          // FXCM is used only when tf is above 0. tf is cast straight to EFXCMTimeFrame.
          r = yahooReq.requestFXCM(symbol, (EFXCMTimeFrame)Properties.Settings.Default.tf, cheb_len + inTime);
        }
        // Any non-null result from the request skips this symbol, so only a null result goes on to
        // the trend calculation. r starts as "Not implemented" on every row, so a row with an
        // unknown feed is skipped.
        if (r != null) continue;
        // If ChebFill returns false, the row's signal is left as it was.
        if (calc.ChebFill(yahooReq.ohlcArrReceived, Properties.Settings.Default.cheb_len, Properties.Settings.Default.cheb_order))
        {
        	int l = calc.chebLines[0].Count;
        	string sig = "";
        	for (int i = 1; i < l-1; i++)
        	{
        		// A peak is higher than both neighbours. Example: values 1, 3, 2 make index 1 a
        		// peak.
        		if (calc.chebLines[0][i-1] < calc.chebLines[0][i] && calc.chebLines[0][i] > calc.chebLines[0][i+1])
        		{
        			if (Properties.Settings.Default.is_ss && calc.chebLines[1][i] < calc.chebLines[1][i+1])
        			{
        				sig = "▼▼";
        			}
        			else if (Properties.Settings.Default.is_signal) sig = "▼";
        			dr["signal"] = sig;
        			// Each signal is written to the database as soon as it is found, one row at a
        			// time.
        			mySqlite.symbolsDataAdapter.Update(mySqlite.dataSet, "Symbols");
        			mySqlite.dataSet.Tables["Symbols"].AcceptChanges();
        			break;
        		}
        		else if (calc.chebLines[0][i-1] > calc.chebLines[0][i] && calc.chebLines[0][i] < calc.chebLines[0][i+1])
        		{
        			if (Properties.Settings.Default.is_ss && calc.chebLines[1][i] > calc.chebLines[1][i+1])
        			{
        				sig = "▲▲";
        			}
        			else if (Properties.Settings.Default.is_signal) sig = "▲";
        			dr["signal"] = sig;
        			mySqlite.symbolsDataAdapter.Update(mySqlite.dataSet, "Symbols");
        			mySqlite.dataSet.Tables["Symbols"].AcceptChanges();
        			break;
        		}
        	}
        }
      }
    }

    private void MainForm_Shown(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Components are released only when disposing is true. The base class then disposes the form
    /// itself.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
	}
}
