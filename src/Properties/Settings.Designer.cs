namespace ChebTrendWin.Properties
{
    // The program's settings, as Settings.settings lists them. The user-scoped ones are saved by
    // the Settings tab's handlers; the application-scoped addresses come from App.config.
    internal sealed partial class Settings : System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("3")]
        public int adosc_infast
        {
            get { return (int)this["adosc_infast"]; }
            set { this["adosc_infast"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("10")]
        public int adosc_inslow
        {
            get { return (int)this["adosc_inslow"]; }
            set { this["adosc_inslow"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("14")]
        public int adx_period
        {
            get { return (int)this["adx_period"]; }
            set { this["adx_period"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("0")]
        public short bb_ma_type
        {
            get { return (short)this["bb_ma_type"]; }
            set { this["bb_ma_type"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("20")]
        public int bb_period
        {
            get { return (int)this["bb_period"]; }
            set { this["bb_period"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("2")]
        public double bb_stddev
        {
            get { return (double)this["bb_stddev"]; }
            set { this["bb_stddev"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("14")]
        public int cci_period
        {
            get { return (int)this["cci_period"]; }
            set { this["cci_period"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("BrightPastel")]
        public System.Windows.Forms.DataVisualization.Charting.ChartColorPalette chart_palette
        {
            get { return (System.Windows.Forms.DataVisualization.Charting.ChartColorPalette)this["chart_palette"]; }
            set { this["chart_palette"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("200")]
        public int cheb_len
        {
            get { return (int)this["cheb_len"]; }
            set { this["cheb_len"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("8")]
        public int cheb_order
        {
            get { return (int)this["cheb_order"]; }
            set { this["cheb_order"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("3")]
        public int datasource
        {
            get { return (int)this["datasource"]; }
            set { this["datasource"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("3")]
        public int fastd_period
        {
            get { return (int)this["fastd_period"]; }
            set { this["fastd_period"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("0")]
        public short fbb_ma_type
        {
            get { return (short)this["fbb_ma_type"]; }
            set { this["fbb_ma_type"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("20")]
        public int fbb_period
        {
            get { return (int)this["fbb_period"]; }
            set { this["fbb_period"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("20")]
        public int fourier_depth
        {
            get { return (int)this["fourier_depth"]; }
            set { this["fourier_depth"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("0")]
        public int indi
        {
            get { return (int)this["indi"]; }
            set { this["indi"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("False")]
        public bool isKalman
        {
            get { return (bool)this["isKalman"]; }
            set { this["isKalman"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("False")]
        public bool isLogarithmic
        {
            get { return (bool)this["isLogarithmic"]; }
            set { this["isLogarithmic"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("False")]
        public bool isUseAdjCls
        {
            get { return (bool)this["isUseAdjCls"]; }
            set { this["isUseAdjCls"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("True")]
        public bool is_candle
        {
            get { return (bool)this["is_candle"]; }
            set { this["is_candle"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("False")]
        public bool is_fibo
        {
            get { return (bool)this["is_fibo"]; }
            set { this["is_fibo"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("False")]
        public bool is_fourier
        {
            get { return (bool)this["is_fourier"]; }
            set { this["is_fourier"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("False")]
        public bool is_sar
        {
            get { return (bool)this["is_sar"]; }
            set { this["is_sar"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("True")]
        public bool is_signal
        {
            get { return (bool)this["is_signal"]; }
            set { this["is_signal"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("False")]
        public bool is_ss
        {
            get { return (bool)this["is_ss"]; }
            set { this["is_ss"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("10")]
        public int ma0_period
        {
            get { return (int)this["ma0_period"]; }
            set { this["ma0_period"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("0")]
        public short ma0_type
        {
            get { return (short)this["ma0_type"]; }
            set { this["ma0_type"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("20")]
        public int ma1_period
        {
            get { return (int)this["ma1_period"]; }
            set { this["ma1_period"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("0")]
        public short ma1_type
        {
            get { return (short)this["ma1_type"]; }
            set { this["ma1_type"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("50")]
        public int ma2_period
        {
            get { return (int)this["ma2_period"]; }
            set { this["ma2_period"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("0")]
        public short ma2_type
        {
            get { return (short)this["ma2_type"]; }
            set { this["ma2_type"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("100")]
        public int ma3_period
        {
            get { return (int)this["ma3_period"]; }
            set { this["ma3_period"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("1")]
        public short ma3_type
        {
            get { return (short)this["ma3_type"]; }
            set { this["ma3_type"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("150")]
        public int ma4_period
        {
            get { return (int)this["ma4_period"]; }
            set { this["ma4_period"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("1")]
        public short ma4_type
        {
            get { return (short)this["ma4_type"]; }
            set { this["ma4_type"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("200")]
        public int ma5_period
        {
            get { return (int)this["ma5_period"]; }
            set { this["ma5_period"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("1")]
        public short ma5_type
        {
            get { return (short)this["ma5_type"]; }
            set { this["ma5_type"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("2")]
        public short ma_num
        {
            get { return (short)this["ma_num"]; }
            set { this["ma_num"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("12")]
        public int macd_fast
        {
            get { return (int)this["macd_fast"]; }
            set { this["macd_fast"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("9")]
        public int macd_signal
        {
            get { return (int)this["macd_signal"]; }
            set { this["macd_signal"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("26")]
        public int macd_slow
        {
            get { return (int)this["macd_slow"]; }
            set { this["macd_slow"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("14")]
        public int mfi_period
        {
            get { return (int)this["mfi_period"]; }
            set { this["mfi_period"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("0")]
        public int osc
        {
            get { return (int)this["osc"]; }
            set { this["osc"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("20")]
        public int prc_channel_period
        {
            get { return (int)this["prc_channel_period"]; }
            set { this["prc_channel_period"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("14")]
        public int qqe_rsi_period
        {
            get { return (int)this["qqe_rsi_period"]; }
            set { this["qqe_rsi_period"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("5")]
        public int qqe_sf
        {
            get { return (int)this["qqe_sf"]; }
            set { this["qqe_sf"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("14")]
        public int rsi_period
        {
            get { return (int)this["rsi_period"]; }
            set { this["rsi_period"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("0.02")]
        public double sar_acc
        {
            get { return (double)this["sar_acc"]; }
            set { this["sar_acc"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("0.2")]
        public double sar_max
        {
            get { return (double)this["sar_max"]; }
            set { this["sar_max"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("4")]
        public int ss_order
        {
            get { return (int)this["ss_order"]; }
            set { this["ss_order"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("2")]
        public double ss_stddev
        {
            get { return (double)this["ss_stddev"]; }
            set { this["ss_stddev"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("20")]
        public int stddev_period
        {
            get { return (int)this["stddev_period"]; }
            set { this["stddev_period"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("14")]
        public int stoch_fastk
        {
            get { return (int)this["stoch_fastk"]; }
            set { this["stoch_fastk"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("0")]
        public short stoch_matype
        {
            get { return (short)this["stoch_matype"]; }
            set { this["stoch_matype"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("3")]
        public int stoch_slowd
        {
            get { return (int)this["stoch_slowd"]; }
            set { this["stoch_slowd"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("3")]
        public int stoch_slowk
        {
            get { return (int)this["stoch_slowk"]; }
            set { this["stoch_slowk"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("0")]
        public int tf
        {
            get { return (int)this["tf"]; }
            set { this["tf"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("14")]
        public int willRperiod
        {
            get { return (int)this["willRperiod"]; }
            set { this["willRperiod"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("3")]
        public int zz_backstep
        {
            get { return (int)this["zz_backstep"]; }
            set { this["zz_backstep"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("12")]
        public int zz_depth
        {
            get { return (int)this["zz_depth"]; }
            set { this["zz_depth"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("10")]
        public float zz_deviation
        {
            get { return (float)this["zz_deviation"]; }
            set { this["zz_deviation"] = value; }
        }

        [System.Configuration.ApplicationScopedSetting]
        [System.Configuration.DefaultSettingValue("https://query1.finance.yahoo.com/v8/finance/chart/")]
        public string yahoo_url
        {
            get { return (string)this["yahoo_url"]; }
        }

        [System.Configuration.ApplicationScopedSetting]
        [System.Configuration.DefaultSettingValue("https://your-project-id.firebaseio.example/")]
        public string firebase_url
        {
            get { return (string)this["firebase_url"]; }
        }
    }
}
