namespace ChebTrendWin
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series7 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series8 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series9 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series10 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series11 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series12 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series13 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series14 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series15 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series16 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series17 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
            this.tfList = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.indiList = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.oscList = new System.Windows.Forms.ToolStripComboBox();
            this.btnCandleOrOhlc = new System.Windows.Forms.ToolStripButton();
            this.btnChebOKalman = new System.Windows.Forms.ToolStripButton();
            this.fourierToggle = new System.Windows.Forms.ToolStripButton();
            this.datePicker = new System.Windows.Forms.DateTimePicker();
            this.tabCtrlMain = new System.Windows.Forms.TabControl();
            this.tabChart = new System.Windows.Forms.TabPage();
            this.grpGroups = new System.Windows.Forms.GroupBox();
            this.grpSymbols = new System.Windows.Forms.GroupBox();
            this.btnZip = new System.Windows.Forms.Button();
            this.btn2group = new System.Windows.Forms.Button();
            this.btnAddSymbol = new System.Windows.Forms.Button();
            this.symbolsGridView = new System.Windows.Forms.DataGridView();
            this.btnAddGroup = new System.Windows.Forms.Button();
            this.txtAddGroup = new System.Windows.Forms.TextBox();
            this.groupsGridView = new System.Windows.Forms.DataGridView();
            this.chart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.tabSettings = new System.Windows.Forms.TabPage();
            this.txtWillRperiod = new System.Windows.Forms.MaskedTextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txtStdDevPeriod = new System.Windows.Forms.MaskedTextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txtMFIperiod = new System.Windows.Forms.MaskedTextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txtADXperiod = new System.Windows.Forms.MaskedTextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txtCCIperiod = new System.Windows.Forms.MaskedTextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtRSIperiod = new System.Windows.Forms.MaskedTextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.qqeSmooth = new System.Windows.Forms.MaskedTextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.qqeRSIperiod = new System.Windows.Forms.MaskedTextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.ChaikinSlow = new System.Windows.Forms.MaskedTextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.ChaikinFast = new System.Windows.Forms.MaskedTextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.slowDperiod = new System.Windows.Forms.MaskedTextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.slowKperiod = new System.Windows.Forms.MaskedTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.fastDperiod = new System.Windows.Forms.MaskedTextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.stochTRIMA = new System.Windows.Forms.RadioButton();
            this.stochTEMA = new System.Windows.Forms.RadioButton();
            this.stochDEMA = new System.Windows.Forms.RadioButton();
            this.stochWMA = new System.Windows.Forms.RadioButton();
            this.fastKperiod = new System.Windows.Forms.MaskedTextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.stochEMA = new System.Windows.Forms.RadioButton();
            this.stochSMA = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.eliotBackstep = new System.Windows.Forms.MaskedTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.eliotDev = new System.Windows.Forms.MaskedTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.eliotDepth = new System.Windows.Forms.MaskedTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtMACDsignal = new System.Windows.Forms.MaskedTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtMACDslow = new System.Windows.Forms.MaskedTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtMACDfast = new System.Windows.Forms.MaskedTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtSarMax = new System.Windows.Forms.MaskedTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtSarAcc = new System.Windows.Forms.MaskedTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtPrcChnlPeriod = new System.Windows.Forms.MaskedTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.chkAdjClose = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.bbStdDev = new System.Windows.Forms.MaskedTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.bbTRIMA = new System.Windows.Forms.RadioButton();
            this.bbTEMA = new System.Windows.Forms.RadioButton();
            this.bbDEMA = new System.Windows.Forms.RadioButton();
            this.bbWMA = new System.Windows.Forms.RadioButton();
            this.bbPeriod = new System.Windows.Forms.MaskedTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.bbEMA = new System.Windows.Forms.RadioButton();
            this.bbSMA = new System.Windows.Forms.RadioButton();
            this.grpMA = new System.Windows.Forms.GroupBox();
            this.grpMA5 = new System.Windows.Forms.GroupBox();
            this.ma5trima = new System.Windows.Forms.RadioButton();
            this.ma5tema = new System.Windows.Forms.RadioButton();
            this.ma5dema = new System.Windows.Forms.RadioButton();
            this.ma5wma = new System.Windows.Forms.RadioButton();
            this.ma5period = new System.Windows.Forms.MaskedTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.ma5ema = new System.Windows.Forms.RadioButton();
            this.ma5sma = new System.Windows.Forms.RadioButton();
            this.grpMA4 = new System.Windows.Forms.GroupBox();
            this.ma4trima = new System.Windows.Forms.RadioButton();
            this.ma4tema = new System.Windows.Forms.RadioButton();
            this.ma4dema = new System.Windows.Forms.RadioButton();
            this.ma4wma = new System.Windows.Forms.RadioButton();
            this.ma4period = new System.Windows.Forms.MaskedTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.ma4ema = new System.Windows.Forms.RadioButton();
            this.ma4sma = new System.Windows.Forms.RadioButton();
            this.grpMA3 = new System.Windows.Forms.GroupBox();
            this.ma3trima = new System.Windows.Forms.RadioButton();
            this.ma3tema = new System.Windows.Forms.RadioButton();
            this.ma3dema = new System.Windows.Forms.RadioButton();
            this.ma3wma = new System.Windows.Forms.RadioButton();
            this.ma3period = new System.Windows.Forms.MaskedTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.ma3ema = new System.Windows.Forms.RadioButton();
            this.ma3sma = new System.Windows.Forms.RadioButton();
            this.grpMA2 = new System.Windows.Forms.GroupBox();
            this.ma2trima = new System.Windows.Forms.RadioButton();
            this.ma2tema = new System.Windows.Forms.RadioButton();
            this.ma2dema = new System.Windows.Forms.RadioButton();
            this.ma2wma = new System.Windows.Forms.RadioButton();
            this.ma2period = new System.Windows.Forms.MaskedTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.ma2ema = new System.Windows.Forms.RadioButton();
            this.ma2sma = new System.Windows.Forms.RadioButton();
            this.grpMA1 = new System.Windows.Forms.GroupBox();
            this.ma1trima = new System.Windows.Forms.RadioButton();
            this.ma1tema = new System.Windows.Forms.RadioButton();
            this.ma1dema = new System.Windows.Forms.RadioButton();
            this.ma1wma = new System.Windows.Forms.RadioButton();
            this.ma1period = new System.Windows.Forms.MaskedTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ma1ema = new System.Windows.Forms.RadioButton();
            this.ma1sma = new System.Windows.Forms.RadioButton();
            this.grpMA0 = new System.Windows.Forms.GroupBox();
            this.ma0trima = new System.Windows.Forms.RadioButton();
            this.ma0tema = new System.Windows.Forms.RadioButton();
            this.ma0dema = new System.Windows.Forms.RadioButton();
            this.ma0wma = new System.Windows.Forms.RadioButton();
            this.ma0period = new System.Windows.Forms.MaskedTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ma0ema = new System.Windows.Forms.RadioButton();
            this.ma0sma = new System.Windows.Forms.RadioButton();
            this.txtMAnum = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lstChartPalette = new System.Windows.Forms.ComboBox();
            this.chkFibo = new System.Windows.Forms.CheckBox();
            this.grpSS = new System.Windows.Forms.GroupBox();
            this.txtSSstdDev = new System.Windows.Forms.MaskedTextBox();
            this.lblSSstddev = new System.Windows.Forms.Label();
            this.txtSSord = new System.Windows.Forms.MaskedTextBox();
            this.lblSSorder = new System.Windows.Forms.Label();
            this.grpBoxCheb = new System.Windows.Forms.GroupBox();
            this.txtChebOrd = new System.Windows.Forms.MaskedTextBox();
            this.lblChebOrder = new System.Windows.Forms.Label();
            this.txtChebLen = new System.Windows.Forms.MaskedTextBox();
            this.lblChebLen = new System.Windows.Forms.Label();
            this.chkSAR = new System.Windows.Forms.CheckBox();
            this.chkSSignal = new System.Windows.Forms.CheckBox();
            this.chkSignal = new System.Windows.Forms.CheckBox();
            this.chkLogarithmic = new System.Windows.Forms.CheckBox();
            this.grpDataSet = new System.Windows.Forms.GroupBox();
            this.btnT = new System.Windows.Forms.RadioButton();
            this.btnC = new System.Windows.Forms.RadioButton();
            this.btnL = new System.Windows.Forms.RadioButton();
            this.btnH = new System.Windows.Forms.RadioButton();
            this.btnO = new System.Windows.Forms.RadioButton();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.lblDatSource = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.txtComment = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripContainer1.BottomToolStripPanel.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.tabCtrlMain.SuspendLayout();
            this.tabChart.SuspendLayout();
            this.grpGroups.SuspendLayout();
            this.grpSymbols.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.symbolsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart)).BeginInit();
            this.tabSettings.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grpMA.SuspendLayout();
            this.grpMA5.SuspendLayout();
            this.grpMA4.SuspendLayout();
            this.grpMA3.SuspendLayout();
            this.grpMA2.SuspendLayout();
            this.grpMA1.SuspendLayout();
            this.grpMA0.SuspendLayout();
            this.grpSS.SuspendLayout();
            this.grpBoxCheb.SuspendLayout();
            this.grpDataSet.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.BottomToolStripPanel
            // 
            this.toolStripContainer1.BottomToolStripPanel.Controls.Add(this.toolStrip1);
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.datePicker);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.tabCtrlMain);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(1036, 480);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(1036, 530);
            this.toolStripContainer1.TabIndex = 0;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip3);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel5,
            this.tfList,
            this.toolStripLabel1,
            this.indiList,
            this.toolStripLabel2,
            this.oscList,
            this.btnCandleOrOhlc,
            this.btnChebOKalman,
            this.fourierToggle});
            this.toolStrip1.Location = new System.Drawing.Point(3, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(548, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // toolStripLabel5
            // 
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.Size = new System.Drawing.Size(71, 22);
            this.toolStripLabel5.Text = "Time frame:";
            // 
            // tfList
            // 
            this.tfList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tfList.Items.AddRange(new object[] {
            "Daily",
            "Weekly",
            "Monthly",
            "1minute",
            "5minutes"});
            this.tfList.Name = "tfList";
            this.tfList.Size = new System.Drawing.Size(75, 25);
            this.tfList.SelectedIndexChanged += new System.EventHandler(this.tfList_SelectedIndexChanged);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(57, 22);
            this.toolStripLabel1.Text = "Indicator:";
            // 
            // indiList
            // 
            this.indiList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.indiList.DropDownWidth = 75;
            this.indiList.Items.AddRange(new object[] {
            "Cheb.Trend",
            "+MA",
            "+BB",
            "+FBB",
            "+Prc.Chnl",
            "+AD"});
            this.indiList.Name = "indiList";
            this.indiList.Size = new System.Drawing.Size(75, 25);
            this.indiList.SelectedIndexChanged += new System.EventHandler(this.indiList_SelectedIndexChanged);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(60, 22);
            this.toolStripLabel2.Text = "Oscillator:";
            // 
            // oscList
            // 
            this.oscList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.oscList.Items.AddRange(new object[] {
            "MACD",
            "Chaikin",
            "BB%Bl",
            "BB%Bh",
            "SlStoch",
            "RSI",
            "CCI",
            "ADX",
            "MFI",
            "StdDev",
            "StochF",
            "EliotWaves",
            "QQE",
            "WilliamsR"});
            this.oscList.Name = "oscList";
            this.oscList.Size = new System.Drawing.Size(75, 25);
            this.oscList.SelectedIndexChanged += new System.EventHandler(this.oscList_SelectedIndexChanged);
            // 
            // btnCandleOrOhlc
            // 
            this.btnCandleOrOhlc.AutoToolTip = false;
            this.btnCandleOrOhlc.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnCandleOrOhlc.Image = ((System.Drawing.Image)(resources.GetObject("btnCandleOrOhlc.Image")));
            this.btnCandleOrOhlc.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCandleOrOhlc.Name = "btnCandleOrOhlc";
            this.btnCandleOrOhlc.Size = new System.Drawing.Size(43, 22);
            this.btnCandleOrOhlc.Text = "OHLC";
            this.btnCandleOrOhlc.Click += new System.EventHandler(this.btnCandleOrOhlc_Click);
            // 
            // btnChebOKalman
            // 
            this.btnChebOKalman.AutoToolTip = false;
            this.btnChebOKalman.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnChebOKalman.Image = ((System.Drawing.Image)(resources.GetObject("btnChebOKalman.Image")));
            this.btnChebOKalman.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnChebOKalman.Name = "btnChebOKalman";
            this.btnChebOKalman.Size = new System.Drawing.Size(51, 22);
            this.btnChebOKalman.Text = "Kalman";
            this.btnChebOKalman.Click += new System.EventHandler(this.btnChebOKalman_Click);
            // 
            // fourierToggle
            // 
            this.fourierToggle.CheckOnClick = true;
            this.fourierToggle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.fourierToggle.Image = ((System.Drawing.Image)(resources.GetObject("fourierToggle.Image")));
            this.fourierToggle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.fourierToggle.Name = "fourierToggle";
            this.fourierToggle.Size = new System.Drawing.Size(23, 22);
            this.fourierToggle.Text = "toolStripButton1";
            this.fourierToggle.Click += new System.EventHandler(this.fourierToggle_Click);
            // 
            // datePicker
            // 
            this.datePicker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.datePicker.Location = new System.Drawing.Point(893, 2);
            this.datePicker.MaxDate = new System.DateTime(3015, 10, 31, 0, 0, 0, 0);
            this.datePicker.MinDate = new System.DateTime(1970, 1, 1, 0, 0, 0, 0);
            this.datePicker.Name = "datePicker";
            this.datePicker.Size = new System.Drawing.Size(138, 20);
            this.datePicker.TabIndex = 1;
            this.datePicker.Value = new System.DateTime(2015, 10, 31, 0, 0, 0, 0);
            this.datePicker.ValueChanged += new System.EventHandler(this.datePicker_ValueChanged);
            // 
            // tabCtrlMain
            // 
            this.tabCtrlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabCtrlMain.Controls.Add(this.tabChart);
            this.tabCtrlMain.Controls.Add(this.tabSettings);
            this.tabCtrlMain.Location = new System.Drawing.Point(3, 3);
            this.tabCtrlMain.Name = "tabCtrlMain";
            this.tabCtrlMain.SelectedIndex = 0;
            this.tabCtrlMain.Size = new System.Drawing.Size(1030, 474);
            this.tabCtrlMain.TabIndex = 0;
            this.tabCtrlMain.SelectedIndexChanged += new System.EventHandler(this.tabCtrlMain_SelectedIndexChanged);
            // 
            // tabChart
            // 
            this.tabChart.Controls.Add(this.grpGroups);
            this.tabChart.Controls.Add(this.chart);
            this.tabChart.Location = new System.Drawing.Point(4, 22);
            this.tabChart.Name = "tabChart";
            this.tabChart.Padding = new System.Windows.Forms.Padding(3);
            this.tabChart.Size = new System.Drawing.Size(1022, 448);
            this.tabChart.TabIndex = 0;
            this.tabChart.Text = "Chart";
            this.tabChart.UseVisualStyleBackColor = true;
            // 
            // grpGroups
            // 
            this.grpGroups.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grpGroups.Controls.Add(this.grpSymbols);
            this.grpGroups.Controls.Add(this.btnAddGroup);
            this.grpGroups.Controls.Add(this.txtAddGroup);
            this.grpGroups.Controls.Add(this.groupsGridView);
            this.grpGroups.Location = new System.Drawing.Point(6, 6);
            this.grpGroups.Name = "grpGroups";
            this.grpGroups.Size = new System.Drawing.Size(197, 434);
            this.grpGroups.TabIndex = 3;
            this.grpGroups.TabStop = false;
            this.grpGroups.Text = "Groups";
            // 
            // grpSymbols
            // 
            this.grpSymbols.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grpSymbols.Controls.Add(this.btnZip);
            this.grpSymbols.Controls.Add(this.btn2group);
            this.grpSymbols.Controls.Add(this.btnAddSymbol);
            this.grpSymbols.Controls.Add(this.symbolsGridView);
            this.grpSymbols.Location = new System.Drawing.Point(0, 12);
            this.grpSymbols.Name = "grpSymbols";
            this.grpSymbols.Size = new System.Drawing.Size(191, 416);
            this.grpSymbols.TabIndex = 4;
            this.grpSymbols.TabStop = false;
            this.grpSymbols.Text = "Symbols";
            this.grpSymbols.Visible = false;
            // 
            // btnZip
            // 
            this.btnZip.Image = global::ChebTrendWin.Properties.Resources.zip;
            this.btnZip.Location = new System.Drawing.Point(149, 20);
            this.btnZip.Name = "btnZip";
            this.btnZip.Size = new System.Drawing.Size(35, 33);
            this.btnZip.TabIndex = 8;
            this.btnZip.UseVisualStyleBackColor = true;
            this.btnZip.Click += new System.EventHandler(this.btnZip_Click);
            // 
            // btn2group
            // 
            this.btn2group.Location = new System.Drawing.Point(16, 22);
            this.btn2group.Name = "btn2group";
            this.btn2group.Size = new System.Drawing.Size(52, 23);
            this.btn2group.TabIndex = 7;
            this.btn2group.Text = "< Back";
            this.btn2group.UseVisualStyleBackColor = true;
            this.btn2group.Click += new System.EventHandler(this.btn2group_Click);
            // 
            // btnAddSymbol
            // 
            this.btnAddSymbol.Image = global::ChebTrendWin.Properties.Resources.add;
            this.btnAddSymbol.Location = new System.Drawing.Point(108, 20);
            this.btnAddSymbol.Name = "btnAddSymbol";
            this.btnAddSymbol.Size = new System.Drawing.Size(35, 33);
            this.btnAddSymbol.TabIndex = 6;
            this.btnAddSymbol.UseVisualStyleBackColor = true;
            this.btnAddSymbol.Click += new System.EventHandler(this.btnAddSymbol_Click);
            // 
            // symbolsGridView
            // 
            this.symbolsGridView.AllowUserToAddRows = false;
            this.symbolsGridView.AllowUserToDeleteRows = false;
            this.symbolsGridView.AllowUserToResizeColumns = false;
            this.symbolsGridView.AllowUserToResizeRows = false;
            this.symbolsGridView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.symbolsGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.symbolsGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.symbolsGridView.Location = new System.Drawing.Point(6, 59);
            this.symbolsGridView.Name = "symbolsGridView";
            this.symbolsGridView.Size = new System.Drawing.Size(178, 351);
            this.symbolsGridView.TabIndex = 4;
            this.symbolsGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.symbolsGridView_CellClick);
            // 
            // btnAddGroup
            // 
            this.btnAddGroup.Image = global::ChebTrendWin.Properties.Resources.add;
            this.btnAddGroup.Location = new System.Drawing.Point(149, 12);
            this.btnAddGroup.Name = "btnAddGroup";
            this.btnAddGroup.Size = new System.Drawing.Size(35, 33);
            this.btnAddGroup.TabIndex = 6;
            this.btnAddGroup.UseVisualStyleBackColor = true;
            this.btnAddGroup.Click += new System.EventHandler(this.btnAddGroup_Click);
            // 
            // txtAddGroup
            // 
            this.txtAddGroup.Location = new System.Drawing.Point(6, 19);
            this.txtAddGroup.Name = "txtAddGroup";
            this.txtAddGroup.Size = new System.Drawing.Size(137, 20);
            this.txtAddGroup.TabIndex = 5;
            // 
            // groupsGridView
            // 
            this.groupsGridView.AllowUserToAddRows = false;
            this.groupsGridView.AllowUserToDeleteRows = false;
            this.groupsGridView.AllowUserToResizeColumns = false;
            this.groupsGridView.AllowUserToResizeRows = false;
            this.groupsGridView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupsGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.groupsGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.groupsGridView.Location = new System.Drawing.Point(6, 51);
            this.groupsGridView.Name = "groupsGridView";
            this.groupsGridView.Size = new System.Drawing.Size(178, 368);
            this.groupsGridView.TabIndex = 4;
            this.groupsGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.groupsGridView_CellClick);
            this.groupsGridView.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.groupsGridView_CellLeave);
            // 
            // chart
            // 
            this.chart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            chartArea1.AlignmentStyle = System.Windows.Forms.DataVisualization.Charting.AreaAlignmentStyles.None;
            chartArea1.AxisY.IsStartedFromZero = false;
            chartArea1.AxisY2.IsStartedFromZero = false;
            chartArea1.CursorX.LineColor = System.Drawing.Color.DimGray;
            chartArea1.CursorY.AxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            chartArea1.CursorY.LineColor = System.Drawing.Color.DimGray;
            chartArea1.Name = "ChartAreaTop";
            chartArea2.AlignmentStyle = ((System.Windows.Forms.DataVisualization.Charting.AreaAlignmentStyles)(((System.Windows.Forms.DataVisualization.Charting.AreaAlignmentStyles.Position | System.Windows.Forms.DataVisualization.Charting.AreaAlignmentStyles.PlotPosition) 
            | System.Windows.Forms.DataVisualization.Charting.AreaAlignmentStyles.AxesView)));
            chartArea2.AlignWithChartArea = "ChartAreaTop";
            chartArea2.CursorX.LineColor = System.Drawing.Color.DimGray;
            chartArea2.Name = "ChartAreaBottom";
            this.chart.ChartAreas.Add(chartArea1);
            this.chart.ChartAreas.Add(chartArea2);
            this.chart.Cursor = System.Windows.Forms.Cursors.Default;
            legend1.Name = "Legend1";
            this.chart.Legends.Add(legend1);
            this.chart.Location = new System.Drawing.Point(209, 3);
            this.chart.Name = "chart";
            series1.ChartArea = "ChartAreaTop";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Candlestick;
            series1.IsVisibleInLegend = false;
            series1.Legend = "Legend1";
            series1.MarkerBorderColor = System.Drawing.Color.Black;
            series1.MarkerColor = System.Drawing.Color.Black;
            series1.Name = "ohlc";
            series1.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Date;
            series1.YValuesPerPoint = 4;
            series2.ChartArea = "ChartAreaTop";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series2.Legend = "Legend1";
            series2.Name = "Line1";
            series3.ChartArea = "ChartAreaTop";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series3.Legend = "Legend1";
            series3.Name = "Line2";
            series4.ChartArea = "ChartAreaTop";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series4.Legend = "Legend1";
            series4.Name = "Line3";
            series5.ChartArea = "ChartAreaTop";
            series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series5.Legend = "Legend1";
            series5.Name = "Line4";
            series6.ChartArea = "ChartAreaTop";
            series6.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series6.Legend = "Legend1";
            series6.Name = "Line5";
            series7.ChartArea = "ChartAreaTop";
            series7.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series7.Legend = "Legend1";
            series7.Name = "Line6";
            series8.ChartArea = "ChartAreaTop";
            series8.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series8.Legend = "Legend1";
            series8.Name = "Line7";
            series9.ChartArea = "ChartAreaBottom";
            series9.Legend = "Legend1";
            series9.Name = "Osc1";
            series9.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Date;
            series10.ChartArea = "ChartAreaBottom";
            series10.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series10.Legend = "Legend1";
            series10.Name = "Osc2";
            series11.ChartArea = "ChartAreaBottom";
            series11.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series11.Legend = "Legend1";
            series11.Name = "Osc3";
            series12.ChartArea = "ChartAreaBottom";
            series12.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series12.Legend = "Legend1";
            series12.Name = "Osc4";
            series13.ChartArea = "ChartAreaTop";
            series13.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series13.IsVisibleInLegend = false;
            series13.Legend = "Legend1";
            series13.Name = "Cheb";
            series14.ChartArea = "ChartAreaTop";
            series14.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series14.IsVisibleInLegend = false;
            series14.Legend = "Legend1";
            series14.Name = "Cheb1";
            series15.ChartArea = "ChartAreaTop";
            series15.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series15.IsVisibleInLegend = false;
            series15.Legend = "Legend1";
            series15.Name = "Cheb2";
            series16.ChartArea = "ChartAreaTop";
            series16.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series16.IsVisibleInLegend = false;
            series16.Legend = "Legend1";
            series16.Name = "Cheb3";
            series17.ChartArea = "ChartAreaTop";
            series17.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            series17.IsVisibleInLegend = false;
            series17.Legend = "Legend1";
            series17.MarkerSize = 2;
            series17.Name = "SAR";
            this.chart.Series.Add(series1);
            this.chart.Series.Add(series2);
            this.chart.Series.Add(series3);
            this.chart.Series.Add(series4);
            this.chart.Series.Add(series5);
            this.chart.Series.Add(series6);
            this.chart.Series.Add(series7);
            this.chart.Series.Add(series8);
            this.chart.Series.Add(series9);
            this.chart.Series.Add(series10);
            this.chart.Series.Add(series11);
            this.chart.Series.Add(series12);
            this.chart.Series.Add(series13);
            this.chart.Series.Add(series14);
            this.chart.Series.Add(series15);
            this.chart.Series.Add(series16);
            this.chart.Series.Add(series17);
            this.chart.Size = new System.Drawing.Size(807, 444);
            this.chart.TabIndex = 2;
            this.chart.Text = "chart";
            this.chart.PostPaint += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ChartPaintEventArgs>(this.chart_PostPaint);
            this.chart.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chart_MouseMove);
            // 
            // tabSettings
            // 
            this.tabSettings.Controls.Add(this.txtWillRperiod);
            this.tabSettings.Controls.Add(this.label33);
            this.tabSettings.Controls.Add(this.txtStdDevPeriod);
            this.tabSettings.Controls.Add(this.label32);
            this.tabSettings.Controls.Add(this.txtMFIperiod);
            this.tabSettings.Controls.Add(this.label31);
            this.tabSettings.Controls.Add(this.txtADXperiod);
            this.tabSettings.Controls.Add(this.label30);
            this.tabSettings.Controls.Add(this.txtCCIperiod);
            this.tabSettings.Controls.Add(this.label29);
            this.tabSettings.Controls.Add(this.txtRSIperiod);
            this.tabSettings.Controls.Add(this.label28);
            this.tabSettings.Controls.Add(this.groupBox7);
            this.tabSettings.Controls.Add(this.groupBox6);
            this.tabSettings.Controls.Add(this.groupBox5);
            this.tabSettings.Controls.Add(this.groupBox4);
            this.tabSettings.Controls.Add(this.groupBox3);
            this.tabSettings.Controls.Add(this.groupBox2);
            this.tabSettings.Controls.Add(this.txtPrcChnlPeriod);
            this.tabSettings.Controls.Add(this.label11);
            this.tabSettings.Controls.Add(this.chkAdjClose);
            this.tabSettings.Controls.Add(this.groupBox1);
            this.tabSettings.Controls.Add(this.grpMA);
            this.tabSettings.Controls.Add(this.label1);
            this.tabSettings.Controls.Add(this.lstChartPalette);
            this.tabSettings.Controls.Add(this.chkFibo);
            this.tabSettings.Controls.Add(this.grpSS);
            this.tabSettings.Controls.Add(this.grpBoxCheb);
            this.tabSettings.Controls.Add(this.chkSAR);
            this.tabSettings.Controls.Add(this.chkSSignal);
            this.tabSettings.Controls.Add(this.chkSignal);
            this.tabSettings.Controls.Add(this.chkLogarithmic);
            this.tabSettings.Controls.Add(this.grpDataSet);
            this.tabSettings.Location = new System.Drawing.Point(4, 22);
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabSettings.Size = new System.Drawing.Size(1022, 448);
            this.tabSettings.TabIndex = 1;
            this.tabSettings.Text = "Settings";
            this.tabSettings.UseVisualStyleBackColor = true;
            // 
            // txtWillRperiod
            // 
            this.txtWillRperiod.Culture = new System.Globalization.CultureInfo("en-US");
            this.txtWillRperiod.Location = new System.Drawing.Point(982, 220);
            this.txtWillRperiod.Mask = "00";
            this.txtWillRperiod.Name = "txtWillRperiod";
            this.txtWillRperiod.Size = new System.Drawing.Size(27, 20);
            this.txtWillRperiod.TabIndex = 32;
            this.txtWillRperiod.Validating += new System.ComponentModel.CancelEventHandler(this.txtWillRperiod_Validating);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(883, 224);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(93, 13);
            this.label33.TabIndex = 31;
            this.label33.Text = "Williams%R period";
            // 
            // txtStdDevPeriod
            // 
            this.txtStdDevPeriod.Culture = new System.Globalization.CultureInfo("en-US");
            this.txtStdDevPeriod.Location = new System.Drawing.Point(846, 221);
            this.txtStdDevPeriod.Mask = "00";
            this.txtStdDevPeriod.Name = "txtStdDevPeriod";
            this.txtStdDevPeriod.Size = new System.Drawing.Size(27, 20);
            this.txtStdDevPeriod.TabIndex = 30;
            this.txtStdDevPeriod.Validating += new System.ComponentModel.CancelEventHandler(this.txtStdDevPeriod_Validating);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(765, 224);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(75, 13);
            this.label32.TabIndex = 29;
            this.label32.Text = "StdDev period";
            // 
            // txtMFIperiod
            // 
            this.txtMFIperiod.Culture = new System.Globalization.CultureInfo("en-US");
            this.txtMFIperiod.Location = new System.Drawing.Point(730, 220);
            this.txtMFIperiod.Mask = "00";
            this.txtMFIperiod.Name = "txtMFIperiod";
            this.txtMFIperiod.Size = new System.Drawing.Size(27, 20);
            this.txtMFIperiod.TabIndex = 28;
            this.txtMFIperiod.Validating += new System.ComponentModel.CancelEventHandler(this.txtMFIperiod_Validating);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(670, 224);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(57, 13);
            this.label31.TabIndex = 27;
            this.label31.Text = "MFI period";
            // 
            // txtADXperiod
            // 
            this.txtADXperiod.Culture = new System.Globalization.CultureInfo("en-US");
            this.txtADXperiod.Location = new System.Drawing.Point(917, 190);
            this.txtADXperiod.Mask = "00";
            this.txtADXperiod.Name = "txtADXperiod";
            this.txtADXperiod.Size = new System.Drawing.Size(27, 20);
            this.txtADXperiod.TabIndex = 26;
            this.txtADXperiod.Validating += new System.ComponentModel.CancelEventHandler(this.txtADXperiod_Validating);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(852, 194);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(61, 13);
            this.label30.TabIndex = 25;
            this.label30.Text = "ADX period";
            // 
            // txtCCIperiod
            // 
            this.txtCCIperiod.Culture = new System.Globalization.CultureInfo("en-US");
            this.txtCCIperiod.Location = new System.Drawing.Point(819, 190);
            this.txtCCIperiod.Mask = "00";
            this.txtCCIperiod.Name = "txtCCIperiod";
            this.txtCCIperiod.Size = new System.Drawing.Size(27, 20);
            this.txtCCIperiod.TabIndex = 24;
            this.txtCCIperiod.Validating += new System.ComponentModel.CancelEventHandler(this.txtCCIperiod_Validating);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(759, 194);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(56, 13);
            this.label29.TabIndex = 23;
            this.label29.Text = "CCI period";
            // 
            // txtRSIperiod
            // 
            this.txtRSIperiod.Culture = new System.Globalization.CultureInfo("en-US");
            this.txtRSIperiod.Location = new System.Drawing.Point(726, 190);
            this.txtRSIperiod.Mask = "00";
            this.txtRSIperiod.Name = "txtRSIperiod";
            this.txtRSIperiod.Size = new System.Drawing.Size(27, 20);
            this.txtRSIperiod.TabIndex = 22;
            this.txtRSIperiod.Validating += new System.ComponentModel.CancelEventHandler(this.txtRSIperiod_Validating);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(666, 194);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(57, 13);
            this.label28.TabIndex = 21;
            this.label28.Text = "RSI period";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.qqeSmooth);
            this.groupBox7.Controls.Add(this.label26);
            this.groupBox7.Controls.Add(this.qqeRSIperiod);
            this.groupBox7.Controls.Add(this.label27);
            this.groupBox7.Location = new System.Drawing.Point(815, 140);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(203, 44);
            this.groupBox7.TabIndex = 20;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "QQE";
            // 
            // qqeSmooth
            // 
            this.qqeSmooth.Location = new System.Drawing.Point(171, 17);
            this.qqeSmooth.Mask = "00";
            this.qqeSmooth.Name = "qqeSmooth";
            this.qqeSmooth.Size = new System.Drawing.Size(27, 20);
            this.qqeSmooth.TabIndex = 3;
            this.qqeSmooth.Validating += new System.ComponentModel.CancelEventHandler(this.qqeSmooth_Validating);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(95, 20);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(73, 13);
            this.label26.TabIndex = 2;
            this.label26.Text = "Smooth factor";
            // 
            // qqeRSIperiod
            // 
            this.qqeRSIperiod.Culture = new System.Globalization.CultureInfo("en-US");
            this.qqeRSIperiod.Location = new System.Drawing.Point(63, 17);
            this.qqeRSIperiod.Mask = "00";
            this.qqeRSIperiod.Name = "qqeRSIperiod";
            this.qqeRSIperiod.Size = new System.Drawing.Size(27, 20);
            this.qqeRSIperiod.TabIndex = 1;
            this.qqeRSIperiod.Validating += new System.ComponentModel.CancelEventHandler(this.qqeRSIperiod_Validating);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(5, 20);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(57, 13);
            this.label27.TabIndex = 0;
            this.label27.Text = "RSI period";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.ChaikinSlow);
            this.groupBox6.Controls.Add(this.label24);
            this.groupBox6.Controls.Add(this.ChaikinFast);
            this.groupBox6.Controls.Add(this.label25);
            this.groupBox6.Location = new System.Drawing.Point(666, 140);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(143, 44);
            this.groupBox6.TabIndex = 19;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Chaikin";
            // 
            // ChaikinSlow
            // 
            this.ChaikinSlow.Location = new System.Drawing.Point(109, 17);
            this.ChaikinSlow.Mask = "00";
            this.ChaikinSlow.Name = "ChaikinSlow";
            this.ChaikinSlow.Size = new System.Drawing.Size(27, 20);
            this.ChaikinSlow.TabIndex = 3;
            this.ChaikinSlow.Validating += new System.ComponentModel.CancelEventHandler(this.ChaikinSlow_Validating);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(73, 20);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(30, 13);
            this.label24.TabIndex = 2;
            this.label24.Text = "Slow";
            // 
            // ChaikinFast
            // 
            this.ChaikinFast.Culture = new System.Globalization.CultureInfo("en-US");
            this.ChaikinFast.Location = new System.Drawing.Point(40, 17);
            this.ChaikinFast.Mask = "00";
            this.ChaikinFast.Name = "ChaikinFast";
            this.ChaikinFast.Size = new System.Drawing.Size(27, 20);
            this.ChaikinFast.TabIndex = 1;
            this.ChaikinFast.Validating += new System.ComponentModel.CancelEventHandler(this.ChaikinFast_Validating);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(7, 20);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(27, 13);
            this.label25.TabIndex = 0;
            this.label25.Text = "Fast";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.slowDperiod);
            this.groupBox5.Controls.Add(this.label23);
            this.groupBox5.Controls.Add(this.slowKperiod);
            this.groupBox5.Controls.Add(this.label20);
            this.groupBox5.Controls.Add(this.fastDperiod);
            this.groupBox5.Controls.Add(this.label22);
            this.groupBox5.Controls.Add(this.stochTRIMA);
            this.groupBox5.Controls.Add(this.stochTEMA);
            this.groupBox5.Controls.Add(this.stochDEMA);
            this.groupBox5.Controls.Add(this.stochWMA);
            this.groupBox5.Controls.Add(this.fastKperiod);
            this.groupBox5.Controls.Add(this.label21);
            this.groupBox5.Controls.Add(this.stochEMA);
            this.groupBox5.Controls.Add(this.stochSMA);
            this.groupBox5.Location = new System.Drawing.Point(664, 73);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(354, 67);
            this.groupBox5.TabIndex = 18;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Stochastic";
            // 
            // slowDperiod
            // 
            this.slowDperiod.Culture = new System.Globalization.CultureInfo("en-US");
            this.slowDperiod.Location = new System.Drawing.Point(321, 40);
            this.slowDperiod.Mask = "000";
            this.slowDperiod.Name = "slowDperiod";
            this.slowDperiod.Size = new System.Drawing.Size(27, 20);
            this.slowDperiod.TabIndex = 15;
            this.slowDperiod.Validating += new System.ComponentModel.CancelEventHandler(this.slowDperiod_Validating);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(274, 43);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(46, 13);
            this.label23.TabIndex = 14;
            this.label23.Text = "Slow%D";
            // 
            // slowKperiod
            // 
            this.slowKperiod.Culture = new System.Globalization.CultureInfo("en-US");
            this.slowKperiod.Location = new System.Drawing.Point(243, 40);
            this.slowKperiod.Mask = "000";
            this.slowKperiod.Name = "slowKperiod";
            this.slowKperiod.Size = new System.Drawing.Size(27, 20);
            this.slowKperiod.TabIndex = 13;
            this.slowKperiod.Validating += new System.ComponentModel.CancelEventHandler(this.slowKperiod_Validating);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(195, 43);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(45, 13);
            this.label20.TabIndex = 12;
            this.label20.Text = "Slow%K";
            // 
            // fastDperiod
            // 
            this.fastDperiod.Culture = new System.Globalization.CultureInfo("en-US");
            this.fastDperiod.Location = new System.Drawing.Point(165, 40);
            this.fastDperiod.Mask = "000";
            this.fastDperiod.Name = "fastDperiod";
            this.fastDperiod.Size = new System.Drawing.Size(27, 20);
            this.fastDperiod.TabIndex = 11;
            this.fastDperiod.Validating += new System.ComponentModel.CancelEventHandler(this.fastDperiod_Validating);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(121, 43);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(43, 13);
            this.label22.TabIndex = 10;
            this.label22.Text = "Fast%D";
            // 
            // stochTRIMA
            // 
            this.stochTRIMA.AutoSize = true;
            this.stochTRIMA.Location = new System.Drawing.Point(296, 20);
            this.stochTRIMA.Name = "stochTRIMA";
            this.stochTRIMA.Size = new System.Drawing.Size(59, 17);
            this.stochTRIMA.TabIndex = 7;
            this.stochTRIMA.TabStop = true;
            this.stochTRIMA.Text = "TRIMA";
            this.stochTRIMA.UseVisualStyleBackColor = true;
            this.stochTRIMA.CheckedChanged += new System.EventHandler(this.stochTRIMA_CheckedChanged);
            // 
            // stochTEMA
            // 
            this.stochTEMA.AutoSize = true;
            this.stochTEMA.Location = new System.Drawing.Point(235, 20);
            this.stochTEMA.Name = "stochTEMA";
            this.stochTEMA.Size = new System.Drawing.Size(55, 17);
            this.stochTEMA.TabIndex = 6;
            this.stochTEMA.TabStop = true;
            this.stochTEMA.Text = "TEMA";
            this.stochTEMA.UseVisualStyleBackColor = true;
            this.stochTEMA.CheckedChanged += new System.EventHandler(this.stochTEMA_CheckedChanged);
            // 
            // stochDEMA
            // 
            this.stochDEMA.AutoSize = true;
            this.stochDEMA.Location = new System.Drawing.Point(173, 20);
            this.stochDEMA.Name = "stochDEMA";
            this.stochDEMA.Size = new System.Drawing.Size(56, 17);
            this.stochDEMA.TabIndex = 5;
            this.stochDEMA.TabStop = true;
            this.stochDEMA.Text = "DEMA";
            this.stochDEMA.UseVisualStyleBackColor = true;
            this.stochDEMA.CheckedChanged += new System.EventHandler(this.stochDEMA_CheckedChanged);
            // 
            // stochWMA
            // 
            this.stochWMA.AutoSize = true;
            this.stochWMA.Location = new System.Drawing.Point(115, 20);
            this.stochWMA.Name = "stochWMA";
            this.stochWMA.Size = new System.Drawing.Size(52, 17);
            this.stochWMA.TabIndex = 4;
            this.stochWMA.TabStop = true;
            this.stochWMA.Text = "WMA";
            this.stochWMA.UseVisualStyleBackColor = true;
            this.stochWMA.CheckedChanged += new System.EventHandler(this.stochWMA_CheckedChanged);
            // 
            // fastKperiod
            // 
            this.fastKperiod.Culture = new System.Globalization.CultureInfo("en-US");
            this.fastKperiod.Location = new System.Drawing.Point(91, 40);
            this.fastKperiod.Mask = "000";
            this.fastKperiod.Name = "fastKperiod";
            this.fastKperiod.Size = new System.Drawing.Size(27, 20);
            this.fastKperiod.TabIndex = 3;
            this.fastKperiod.Validating += new System.ComponentModel.CancelEventHandler(this.fastKperiod_Validating);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 43);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(83, 13);
            this.label21.TabIndex = 2;
            this.label21.Text = "Periods: Fast%K";
            // 
            // stochEMA
            // 
            this.stochEMA.AutoSize = true;
            this.stochEMA.Location = new System.Drawing.Point(61, 20);
            this.stochEMA.Name = "stochEMA";
            this.stochEMA.Size = new System.Drawing.Size(48, 17);
            this.stochEMA.TabIndex = 1;
            this.stochEMA.TabStop = true;
            this.stochEMA.Text = "EMA";
            this.stochEMA.UseVisualStyleBackColor = true;
            this.stochEMA.CheckedChanged += new System.EventHandler(this.stochEMA_CheckedChanged);
            // 
            // stochSMA
            // 
            this.stochSMA.AutoSize = true;
            this.stochSMA.Location = new System.Drawing.Point(7, 20);
            this.stochSMA.Name = "stochSMA";
            this.stochSMA.Size = new System.Drawing.Size(48, 17);
            this.stochSMA.TabIndex = 0;
            this.stochSMA.TabStop = true;
            this.stochSMA.Text = "SMA";
            this.stochSMA.UseVisualStyleBackColor = true;
            this.stochSMA.CheckedChanged += new System.EventHandler(this.stochSMA_CheckedChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.eliotBackstep);
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Controls.Add(this.eliotDev);
            this.groupBox4.Controls.Add(this.label18);
            this.groupBox4.Controls.Add(this.eliotDepth);
            this.groupBox4.Controls.Add(this.label19);
            this.groupBox4.Location = new System.Drawing.Point(5, 386);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(278, 44);
            this.groupBox4.TabIndex = 17;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Elliot";
            // 
            // eliotBackstep
            // 
            this.eliotBackstep.Location = new System.Drawing.Point(233, 17);
            this.eliotBackstep.Mask = "00";
            this.eliotBackstep.Name = "eliotBackstep";
            this.eliotBackstep.Size = new System.Drawing.Size(27, 20);
            this.eliotBackstep.TabIndex = 5;
            this.eliotBackstep.Validating += new System.ComponentModel.CancelEventHandler(this.eliotBackstep_Validating);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(175, 20);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(52, 13);
            this.label17.TabIndex = 4;
            this.label17.Text = "Backstep";
            // 
            // eliotDev
            // 
            this.eliotDev.Location = new System.Drawing.Point(133, 17);
            this.eliotDev.Mask = "00.0";
            this.eliotDev.Name = "eliotDev";
            this.eliotDev.Size = new System.Drawing.Size(36, 20);
            this.eliotDev.TabIndex = 3;
            this.eliotDev.Validating += new System.ComponentModel.CancelEventHandler(this.eliotDev_Validating);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(75, 20);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(52, 13);
            this.label18.TabIndex = 2;
            this.label18.Text = "Deviation";
            // 
            // eliotDepth
            // 
            this.eliotDepth.Culture = new System.Globalization.CultureInfo("en-US");
            this.eliotDepth.Location = new System.Drawing.Point(42, 17);
            this.eliotDepth.Mask = "00";
            this.eliotDepth.Name = "eliotDepth";
            this.eliotDepth.Size = new System.Drawing.Size(27, 20);
            this.eliotDepth.TabIndex = 1;
            this.eliotDepth.Validating += new System.ComponentModel.CancelEventHandler(this.eliotDepth_Validating);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(7, 20);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(36, 13);
            this.label19.TabIndex = 0;
            this.label19.Text = "Depth";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtMACDsignal);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.txtMACDslow);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.txtMACDfast);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Location = new System.Drawing.Point(7, 340);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(278, 44);
            this.groupBox3.TabIndex = 16;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "MACD";
            // 
            // txtMACDsignal
            // 
            this.txtMACDsignal.Location = new System.Drawing.Point(206, 17);
            this.txtMACDsignal.Mask = "00";
            this.txtMACDsignal.Name = "txtMACDsignal";
            this.txtMACDsignal.Size = new System.Drawing.Size(27, 20);
            this.txtMACDsignal.TabIndex = 5;
            this.txtMACDsignal.Validating += new System.ComponentModel.CancelEventHandler(this.txtMACDsignal_Validating);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(164, 20);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(36, 13);
            this.label16.TabIndex = 4;
            this.label16.Text = "Signal";
            // 
            // txtMACDslow
            // 
            this.txtMACDslow.Location = new System.Drawing.Point(118, 17);
            this.txtMACDslow.Mask = "00";
            this.txtMACDslow.Name = "txtMACDslow";
            this.txtMACDslow.Size = new System.Drawing.Size(27, 20);
            this.txtMACDslow.TabIndex = 3;
            this.txtMACDslow.Validating += new System.ComponentModel.CancelEventHandler(this.txtMACDslow_Validating);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(80, 20);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(30, 13);
            this.label14.TabIndex = 2;
            this.label14.Text = "Slow";
            // 
            // txtMACDfast
            // 
            this.txtMACDfast.Culture = new System.Globalization.CultureInfo("en-US");
            this.txtMACDfast.Location = new System.Drawing.Point(40, 17);
            this.txtMACDfast.Mask = "00";
            this.txtMACDfast.Name = "txtMACDfast";
            this.txtMACDfast.Size = new System.Drawing.Size(27, 20);
            this.txtMACDfast.TabIndex = 1;
            this.txtMACDfast.Validating += new System.ComponentModel.CancelEventHandler(this.txtMACDfast_Validating);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(7, 20);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(27, 13);
            this.label15.TabIndex = 0;
            this.label15.Text = "Fast";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtSarMax);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.txtSarAcc);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Location = new System.Drawing.Point(7, 289);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(278, 48);
            this.groupBox2.TabIndex = 15;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Parabolic SAR";
            // 
            // txtSarMax
            // 
            this.txtSarMax.Location = new System.Drawing.Point(176, 17);
            this.txtSarMax.Mask = "0.00";
            this.txtSarMax.Name = "txtSarMax";
            this.txtSarMax.Size = new System.Drawing.Size(34, 20);
            this.txtSarMax.TabIndex = 3;
            this.txtSarMax.Validating += new System.ComponentModel.CancelEventHandler(this.txtSarMax_Validating);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(119, 20);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(51, 13);
            this.label12.TabIndex = 2;
            this.label12.Text = "Maximum";
            // 
            // txtSarAcc
            // 
            this.txtSarAcc.Location = new System.Drawing.Point(79, 17);
            this.txtSarAcc.Mask = "0.00";
            this.txtSarAcc.Name = "txtSarAcc";
            this.txtSarAcc.Size = new System.Drawing.Size(31, 20);
            this.txtSarAcc.TabIndex = 1;
            this.txtSarAcc.Validating += new System.ComponentModel.CancelEventHandler(this.txtSarAcc_Validating);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(7, 20);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(66, 13);
            this.label13.TabIndex = 0;
            this.label13.Text = "Acceleration";
            // 
            // txtPrcChnlPeriod
            // 
            this.txtPrcChnlPeriod.Location = new System.Drawing.Point(125, 263);
            this.txtPrcChnlPeriod.Mask = "00";
            this.txtPrcChnlPeriod.Name = "txtPrcChnlPeriod";
            this.txtPrcChnlPeriod.Size = new System.Drawing.Size(26, 20);
            this.txtPrcChnlPeriod.TabIndex = 14;
            this.txtPrcChnlPeriod.Validating += new System.ComponentModel.CancelEventHandler(this.txtPrcChnlPeriod_Validating);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(13, 268);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(106, 13);
            this.label11.TabIndex = 13;
            this.label11.Text = "Price Channel Period";
            // 
            // chkAdjClose
            // 
            this.chkAdjClose.AutoSize = true;
            this.chkAdjClose.Location = new System.Drawing.Point(16, 240);
            this.chkAdjClose.Name = "chkAdjClose";
            this.chkAdjClose.Size = new System.Drawing.Size(173, 17);
            this.chkAdjClose.TabIndex = 12;
            this.chkAdjClose.Text = "Use AdjClose to process splits?";
            this.chkAdjClose.UseVisualStyleBackColor = true;
            this.chkAdjClose.CheckedChanged += new System.EventHandler(this.chkAdjClose_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.bbStdDev);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.bbTRIMA);
            this.groupBox1.Controls.Add(this.bbTEMA);
            this.groupBox1.Controls.Add(this.bbDEMA);
            this.groupBox1.Controls.Add(this.bbWMA);
            this.groupBox1.Controls.Add(this.bbPeriod);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.bbEMA);
            this.groupBox1.Controls.Add(this.bbSMA);
            this.groupBox1.Location = new System.Drawing.Point(664, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(354, 67);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "BB, B%B";
            // 
            // bbStdDev
            // 
            this.bbStdDev.Location = new System.Drawing.Point(159, 40);
            this.bbStdDev.Mask = "0.0";
            this.bbStdDev.Name = "bbStdDev";
            this.bbStdDev.Size = new System.Drawing.Size(27, 20);
            this.bbStdDev.TabIndex = 9;
            this.bbStdDev.Validating += new System.ComponentModel.CancelEventHandler(this.bbStdDev_Validating);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(82, 47);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(71, 13);
            this.label10.TabIndex = 8;
            this.label10.Text = "Std.Deviation";
            // 
            // bbTRIMA
            // 
            this.bbTRIMA.AutoSize = true;
            this.bbTRIMA.Location = new System.Drawing.Point(296, 20);
            this.bbTRIMA.Name = "bbTRIMA";
            this.bbTRIMA.Size = new System.Drawing.Size(59, 17);
            this.bbTRIMA.TabIndex = 7;
            this.bbTRIMA.TabStop = true;
            this.bbTRIMA.Text = "TRIMA";
            this.bbTRIMA.UseVisualStyleBackColor = true;
            this.bbTRIMA.CheckedChanged += new System.EventHandler(this.bbTRIMA_CheckedChanged);
            // 
            // bbTEMA
            // 
            this.bbTEMA.AutoSize = true;
            this.bbTEMA.Location = new System.Drawing.Point(235, 20);
            this.bbTEMA.Name = "bbTEMA";
            this.bbTEMA.Size = new System.Drawing.Size(55, 17);
            this.bbTEMA.TabIndex = 6;
            this.bbTEMA.TabStop = true;
            this.bbTEMA.Text = "TEMA";
            this.bbTEMA.UseVisualStyleBackColor = true;
            this.bbTEMA.CheckedChanged += new System.EventHandler(this.bbTEMA_CheckedChanged);
            // 
            // bbDEMA
            // 
            this.bbDEMA.AutoSize = true;
            this.bbDEMA.Location = new System.Drawing.Point(173, 20);
            this.bbDEMA.Name = "bbDEMA";
            this.bbDEMA.Size = new System.Drawing.Size(56, 17);
            this.bbDEMA.TabIndex = 5;
            this.bbDEMA.TabStop = true;
            this.bbDEMA.Text = "DEMA";
            this.bbDEMA.UseVisualStyleBackColor = true;
            this.bbDEMA.CheckedChanged += new System.EventHandler(this.bbDEMA_CheckedChanged);
            // 
            // bbWMA
            // 
            this.bbWMA.AutoSize = true;
            this.bbWMA.Location = new System.Drawing.Point(115, 20);
            this.bbWMA.Name = "bbWMA";
            this.bbWMA.Size = new System.Drawing.Size(52, 17);
            this.bbWMA.TabIndex = 4;
            this.bbWMA.TabStop = true;
            this.bbWMA.Text = "WMA";
            this.bbWMA.UseVisualStyleBackColor = true;
            this.bbWMA.CheckedChanged += new System.EventHandler(this.bbWMA_CheckedChanged);
            // 
            // bbPeriod
            // 
            this.bbPeriod.Culture = new System.Globalization.CultureInfo("en-US");
            this.bbPeriod.Location = new System.Drawing.Point(49, 40);
            this.bbPeriod.Mask = "000";
            this.bbPeriod.Name = "bbPeriod";
            this.bbPeriod.Size = new System.Drawing.Size(27, 20);
            this.bbPeriod.TabIndex = 3;
            this.bbPeriod.Validating += new System.ComponentModel.CancelEventHandler(this.bbPeriod_Validating);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 47);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(37, 13);
            this.label9.TabIndex = 2;
            this.label9.Text = "Period";
            // 
            // bbEMA
            // 
            this.bbEMA.AutoSize = true;
            this.bbEMA.Location = new System.Drawing.Point(61, 20);
            this.bbEMA.Name = "bbEMA";
            this.bbEMA.Size = new System.Drawing.Size(48, 17);
            this.bbEMA.TabIndex = 1;
            this.bbEMA.TabStop = true;
            this.bbEMA.Text = "EMA";
            this.bbEMA.UseVisualStyleBackColor = true;
            this.bbEMA.CheckedChanged += new System.EventHandler(this.bbEMA_CheckedChanged);
            // 
            // bbSMA
            // 
            this.bbSMA.AutoSize = true;
            this.bbSMA.Location = new System.Drawing.Point(7, 20);
            this.bbSMA.Name = "bbSMA";
            this.bbSMA.Size = new System.Drawing.Size(48, 17);
            this.bbSMA.TabIndex = 0;
            this.bbSMA.TabStop = true;
            this.bbSMA.Text = "SMA";
            this.bbSMA.UseVisualStyleBackColor = true;
            this.bbSMA.CheckedChanged += new System.EventHandler(this.bbSMA_CheckedChanged);
            // 
            // grpMA
            // 
            this.grpMA.Controls.Add(this.grpMA5);
            this.grpMA.Controls.Add(this.grpMA4);
            this.grpMA.Controls.Add(this.grpMA3);
            this.grpMA.Controls.Add(this.grpMA2);
            this.grpMA.Controls.Add(this.grpMA1);
            this.grpMA.Controls.Add(this.grpMA0);
            this.grpMA.Controls.Add(this.txtMAnum);
            this.grpMA.Controls.Add(this.label2);
            this.grpMA.Location = new System.Drawing.Point(289, 7);
            this.grpMA.Name = "grpMA";
            this.grpMA.Size = new System.Drawing.Size(371, 437);
            this.grpMA.TabIndex = 10;
            this.grpMA.TabStop = false;
            this.grpMA.Text = "xMA settings";
            // 
            // grpMA5
            // 
            this.grpMA5.Controls.Add(this.ma5trima);
            this.grpMA5.Controls.Add(this.ma5tema);
            this.grpMA5.Controls.Add(this.ma5dema);
            this.grpMA5.Controls.Add(this.ma5wma);
            this.grpMA5.Controls.Add(this.ma5period);
            this.grpMA5.Controls.Add(this.label8);
            this.grpMA5.Controls.Add(this.ma5ema);
            this.grpMA5.Controls.Add(this.ma5sma);
            this.grpMA5.Location = new System.Drawing.Point(6, 365);
            this.grpMA5.Name = "grpMA5";
            this.grpMA5.Size = new System.Drawing.Size(359, 67);
            this.grpMA5.TabIndex = 8;
            this.grpMA5.TabStop = false;
            this.grpMA5.Text = "xMA6 settings";
            // 
            // ma5trima
            // 
            this.ma5trima.AutoSize = true;
            this.ma5trima.Location = new System.Drawing.Point(296, 20);
            this.ma5trima.Name = "ma5trima";
            this.ma5trima.Size = new System.Drawing.Size(59, 17);
            this.ma5trima.TabIndex = 7;
            this.ma5trima.TabStop = true;
            this.ma5trima.Text = "TRIMA";
            this.ma5trima.UseVisualStyleBackColor = true;
            this.ma5trima.CheckedChanged += new System.EventHandler(this.ma5trima_CheckedChanged);
            // 
            // ma5tema
            // 
            this.ma5tema.AutoSize = true;
            this.ma5tema.Location = new System.Drawing.Point(235, 20);
            this.ma5tema.Name = "ma5tema";
            this.ma5tema.Size = new System.Drawing.Size(55, 17);
            this.ma5tema.TabIndex = 6;
            this.ma5tema.TabStop = true;
            this.ma5tema.Text = "TEMA";
            this.ma5tema.UseVisualStyleBackColor = true;
            this.ma5tema.CheckedChanged += new System.EventHandler(this.ma5tema_CheckedChanged);
            // 
            // ma5dema
            // 
            this.ma5dema.AutoSize = true;
            this.ma5dema.Location = new System.Drawing.Point(173, 20);
            this.ma5dema.Name = "ma5dema";
            this.ma5dema.Size = new System.Drawing.Size(56, 17);
            this.ma5dema.TabIndex = 5;
            this.ma5dema.TabStop = true;
            this.ma5dema.Text = "DEMA";
            this.ma5dema.UseVisualStyleBackColor = true;
            this.ma5dema.CheckedChanged += new System.EventHandler(this.ma5dema_CheckedChanged);
            // 
            // ma5wma
            // 
            this.ma5wma.AutoSize = true;
            this.ma5wma.Location = new System.Drawing.Point(115, 20);
            this.ma5wma.Name = "ma5wma";
            this.ma5wma.Size = new System.Drawing.Size(52, 17);
            this.ma5wma.TabIndex = 4;
            this.ma5wma.TabStop = true;
            this.ma5wma.Text = "WMA";
            this.ma5wma.UseVisualStyleBackColor = true;
            this.ma5wma.CheckedChanged += new System.EventHandler(this.ma5wma_CheckedChanged);
            // 
            // ma5period
            // 
            this.ma5period.Culture = new System.Globalization.CultureInfo("en-US");
            this.ma5period.Location = new System.Drawing.Point(49, 40);
            this.ma5period.Mask = "000";
            this.ma5period.Name = "ma5period";
            this.ma5period.Size = new System.Drawing.Size(27, 20);
            this.ma5period.TabIndex = 3;
            this.ma5period.Validating += new System.ComponentModel.CancelEventHandler(this.ma5period_Validating);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 46);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(37, 13);
            this.label8.TabIndex = 2;
            this.label8.Text = "Period";
            // 
            // ma5ema
            // 
            this.ma5ema.AutoSize = true;
            this.ma5ema.Location = new System.Drawing.Point(61, 20);
            this.ma5ema.Name = "ma5ema";
            this.ma5ema.Size = new System.Drawing.Size(48, 17);
            this.ma5ema.TabIndex = 1;
            this.ma5ema.TabStop = true;
            this.ma5ema.Text = "EMA";
            this.ma5ema.UseVisualStyleBackColor = true;
            this.ma5ema.CheckedChanged += new System.EventHandler(this.ma5ema_CheckedChanged);
            // 
            // ma5sma
            // 
            this.ma5sma.AutoSize = true;
            this.ma5sma.Location = new System.Drawing.Point(7, 20);
            this.ma5sma.Name = "ma5sma";
            this.ma5sma.Size = new System.Drawing.Size(48, 17);
            this.ma5sma.TabIndex = 0;
            this.ma5sma.TabStop = true;
            this.ma5sma.Text = "SMA";
            this.ma5sma.UseVisualStyleBackColor = true;
            this.ma5sma.CheckedChanged += new System.EventHandler(this.ma5sma_CheckedChanged);
            // 
            // grpMA4
            // 
            this.grpMA4.Controls.Add(this.ma4trima);
            this.grpMA4.Controls.Add(this.ma4tema);
            this.grpMA4.Controls.Add(this.ma4dema);
            this.grpMA4.Controls.Add(this.ma4wma);
            this.grpMA4.Controls.Add(this.ma4period);
            this.grpMA4.Controls.Add(this.label7);
            this.grpMA4.Controls.Add(this.ma4ema);
            this.grpMA4.Controls.Add(this.ma4sma);
            this.grpMA4.Location = new System.Drawing.Point(6, 299);
            this.grpMA4.Name = "grpMA4";
            this.grpMA4.Size = new System.Drawing.Size(359, 67);
            this.grpMA4.TabIndex = 7;
            this.grpMA4.TabStop = false;
            this.grpMA4.Text = "xMA5 settings";
            // 
            // ma4trima
            // 
            this.ma4trima.AutoSize = true;
            this.ma4trima.Location = new System.Drawing.Point(296, 20);
            this.ma4trima.Name = "ma4trima";
            this.ma4trima.Size = new System.Drawing.Size(59, 17);
            this.ma4trima.TabIndex = 7;
            this.ma4trima.TabStop = true;
            this.ma4trima.Text = "TRIMA";
            this.ma4trima.UseVisualStyleBackColor = true;
            this.ma4trima.CheckedChanged += new System.EventHandler(this.ma4trima_CheckedChanged);
            // 
            // ma4tema
            // 
            this.ma4tema.AutoSize = true;
            this.ma4tema.Location = new System.Drawing.Point(235, 20);
            this.ma4tema.Name = "ma4tema";
            this.ma4tema.Size = new System.Drawing.Size(55, 17);
            this.ma4tema.TabIndex = 6;
            this.ma4tema.TabStop = true;
            this.ma4tema.Text = "TEMA";
            this.ma4tema.UseVisualStyleBackColor = true;
            this.ma4tema.CheckedChanged += new System.EventHandler(this.ma4tema_CheckedChanged);
            // 
            // ma4dema
            // 
            this.ma4dema.AutoSize = true;
            this.ma4dema.Location = new System.Drawing.Point(173, 20);
            this.ma4dema.Name = "ma4dema";
            this.ma4dema.Size = new System.Drawing.Size(56, 17);
            this.ma4dema.TabIndex = 5;
            this.ma4dema.TabStop = true;
            this.ma4dema.Text = "DEMA";
            this.ma4dema.UseVisualStyleBackColor = true;
            this.ma4dema.CheckedChanged += new System.EventHandler(this.ma4dema_CheckedChanged);
            // 
            // ma4wma
            // 
            this.ma4wma.AutoSize = true;
            this.ma4wma.Location = new System.Drawing.Point(115, 20);
            this.ma4wma.Name = "ma4wma";
            this.ma4wma.Size = new System.Drawing.Size(52, 17);
            this.ma4wma.TabIndex = 4;
            this.ma4wma.TabStop = true;
            this.ma4wma.Text = "WMA";
            this.ma4wma.UseVisualStyleBackColor = true;
            this.ma4wma.CheckedChanged += new System.EventHandler(this.ma4wma_CheckedChanged);
            // 
            // ma4period
            // 
            this.ma4period.Culture = new System.Globalization.CultureInfo("en-US");
            this.ma4period.Location = new System.Drawing.Point(49, 40);
            this.ma4period.Mask = "000";
            this.ma4period.Name = "ma4period";
            this.ma4period.Size = new System.Drawing.Size(27, 20);
            this.ma4period.TabIndex = 3;
            this.ma4period.Validating += new System.ComponentModel.CancelEventHandler(this.ma4period_Validating);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 46);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(37, 13);
            this.label7.TabIndex = 2;
            this.label7.Text = "Period";
            // 
            // ma4ema
            // 
            this.ma4ema.AutoSize = true;
            this.ma4ema.Location = new System.Drawing.Point(61, 20);
            this.ma4ema.Name = "ma4ema";
            this.ma4ema.Size = new System.Drawing.Size(48, 17);
            this.ma4ema.TabIndex = 1;
            this.ma4ema.TabStop = true;
            this.ma4ema.Text = "EMA";
            this.ma4ema.UseVisualStyleBackColor = true;
            this.ma4ema.CheckedChanged += new System.EventHandler(this.ma4ema_CheckedChanged);
            // 
            // ma4sma
            // 
            this.ma4sma.AutoSize = true;
            this.ma4sma.Location = new System.Drawing.Point(7, 20);
            this.ma4sma.Name = "ma4sma";
            this.ma4sma.Size = new System.Drawing.Size(48, 17);
            this.ma4sma.TabIndex = 0;
            this.ma4sma.TabStop = true;
            this.ma4sma.Text = "SMA";
            this.ma4sma.UseVisualStyleBackColor = true;
            this.ma4sma.CheckedChanged += new System.EventHandler(this.ma4sma_CheckedChanged);
            // 
            // grpMA3
            // 
            this.grpMA3.Controls.Add(this.ma3trima);
            this.grpMA3.Controls.Add(this.ma3tema);
            this.grpMA3.Controls.Add(this.ma3dema);
            this.grpMA3.Controls.Add(this.ma3wma);
            this.grpMA3.Controls.Add(this.ma3period);
            this.grpMA3.Controls.Add(this.label6);
            this.grpMA3.Controls.Add(this.ma3ema);
            this.grpMA3.Controls.Add(this.ma3sma);
            this.grpMA3.Location = new System.Drawing.Point(6, 233);
            this.grpMA3.Name = "grpMA3";
            this.grpMA3.Size = new System.Drawing.Size(359, 67);
            this.grpMA3.TabIndex = 6;
            this.grpMA3.TabStop = false;
            this.grpMA3.Text = "xMA4 settings";
            // 
            // ma3trima
            // 
            this.ma3trima.AutoSize = true;
            this.ma3trima.Location = new System.Drawing.Point(296, 20);
            this.ma3trima.Name = "ma3trima";
            this.ma3trima.Size = new System.Drawing.Size(59, 17);
            this.ma3trima.TabIndex = 7;
            this.ma3trima.TabStop = true;
            this.ma3trima.Text = "TRIMA";
            this.ma3trima.UseVisualStyleBackColor = true;
            this.ma3trima.CheckedChanged += new System.EventHandler(this.ma3trima_CheckedChanged);
            // 
            // ma3tema
            // 
            this.ma3tema.AutoSize = true;
            this.ma3tema.Location = new System.Drawing.Point(235, 20);
            this.ma3tema.Name = "ma3tema";
            this.ma3tema.Size = new System.Drawing.Size(55, 17);
            this.ma3tema.TabIndex = 6;
            this.ma3tema.TabStop = true;
            this.ma3tema.Text = "TEMA";
            this.ma3tema.UseVisualStyleBackColor = true;
            this.ma3tema.CheckedChanged += new System.EventHandler(this.ma3tema_CheckedChanged);
            // 
            // ma3dema
            // 
            this.ma3dema.AutoSize = true;
            this.ma3dema.Location = new System.Drawing.Point(173, 20);
            this.ma3dema.Name = "ma3dema";
            this.ma3dema.Size = new System.Drawing.Size(56, 17);
            this.ma3dema.TabIndex = 5;
            this.ma3dema.TabStop = true;
            this.ma3dema.Text = "DEMA";
            this.ma3dema.UseVisualStyleBackColor = true;
            this.ma3dema.CheckedChanged += new System.EventHandler(this.ma3dema_CheckedChanged);
            // 
            // ma3wma
            // 
            this.ma3wma.AutoSize = true;
            this.ma3wma.Location = new System.Drawing.Point(115, 20);
            this.ma3wma.Name = "ma3wma";
            this.ma3wma.Size = new System.Drawing.Size(52, 17);
            this.ma3wma.TabIndex = 4;
            this.ma3wma.TabStop = true;
            this.ma3wma.Text = "WMA";
            this.ma3wma.UseVisualStyleBackColor = true;
            this.ma3wma.CheckedChanged += new System.EventHandler(this.ma3wma_CheckedChanged);
            // 
            // ma3period
            // 
            this.ma3period.Culture = new System.Globalization.CultureInfo("en-US");
            this.ma3period.Location = new System.Drawing.Point(49, 40);
            this.ma3period.Mask = "000";
            this.ma3period.Name = "ma3period";
            this.ma3period.Size = new System.Drawing.Size(27, 20);
            this.ma3period.TabIndex = 3;
            this.ma3period.Validating += new System.ComponentModel.CancelEventHandler(this.ma3period_Validating);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 46);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(37, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "Period";
            // 
            // ma3ema
            // 
            this.ma3ema.AutoSize = true;
            this.ma3ema.Location = new System.Drawing.Point(61, 20);
            this.ma3ema.Name = "ma3ema";
            this.ma3ema.Size = new System.Drawing.Size(48, 17);
            this.ma3ema.TabIndex = 1;
            this.ma3ema.TabStop = true;
            this.ma3ema.Text = "EMA";
            this.ma3ema.UseVisualStyleBackColor = true;
            this.ma3ema.CheckedChanged += new System.EventHandler(this.ma3ema_CheckedChanged);
            // 
            // ma3sma
            // 
            this.ma3sma.AutoSize = true;
            this.ma3sma.Location = new System.Drawing.Point(7, 20);
            this.ma3sma.Name = "ma3sma";
            this.ma3sma.Size = new System.Drawing.Size(48, 17);
            this.ma3sma.TabIndex = 0;
            this.ma3sma.TabStop = true;
            this.ma3sma.Text = "SMA";
            this.ma3sma.UseVisualStyleBackColor = true;
            this.ma3sma.CheckedChanged += new System.EventHandler(this.ma3sma_CheckedChanged);
            // 
            // grpMA2
            // 
            this.grpMA2.Controls.Add(this.ma2trima);
            this.grpMA2.Controls.Add(this.ma2tema);
            this.grpMA2.Controls.Add(this.ma2dema);
            this.grpMA2.Controls.Add(this.ma2wma);
            this.grpMA2.Controls.Add(this.ma2period);
            this.grpMA2.Controls.Add(this.label5);
            this.grpMA2.Controls.Add(this.ma2ema);
            this.grpMA2.Controls.Add(this.ma2sma);
            this.grpMA2.Location = new System.Drawing.Point(6, 167);
            this.grpMA2.Name = "grpMA2";
            this.grpMA2.Size = new System.Drawing.Size(359, 67);
            this.grpMA2.TabIndex = 5;
            this.grpMA2.TabStop = false;
            this.grpMA2.Text = "xMA3 settings";
            // 
            // ma2trima
            // 
            this.ma2trima.AutoSize = true;
            this.ma2trima.Location = new System.Drawing.Point(296, 20);
            this.ma2trima.Name = "ma2trima";
            this.ma2trima.Size = new System.Drawing.Size(59, 17);
            this.ma2trima.TabIndex = 7;
            this.ma2trima.TabStop = true;
            this.ma2trima.Text = "TRIMA";
            this.ma2trima.UseVisualStyleBackColor = true;
            this.ma2trima.CheckedChanged += new System.EventHandler(this.ma2trima_CheckedChanged);
            // 
            // ma2tema
            // 
            this.ma2tema.AutoSize = true;
            this.ma2tema.Location = new System.Drawing.Point(235, 20);
            this.ma2tema.Name = "ma2tema";
            this.ma2tema.Size = new System.Drawing.Size(55, 17);
            this.ma2tema.TabIndex = 6;
            this.ma2tema.TabStop = true;
            this.ma2tema.Text = "TEMA";
            this.ma2tema.UseVisualStyleBackColor = true;
            this.ma2tema.CheckedChanged += new System.EventHandler(this.ma2tema_CheckedChanged);
            // 
            // ma2dema
            // 
            this.ma2dema.AutoSize = true;
            this.ma2dema.Location = new System.Drawing.Point(173, 20);
            this.ma2dema.Name = "ma2dema";
            this.ma2dema.Size = new System.Drawing.Size(56, 17);
            this.ma2dema.TabIndex = 5;
            this.ma2dema.TabStop = true;
            this.ma2dema.Text = "DEMA";
            this.ma2dema.UseVisualStyleBackColor = true;
            this.ma2dema.CheckedChanged += new System.EventHandler(this.ma2dema_CheckedChanged);
            // 
            // ma2wma
            // 
            this.ma2wma.AutoSize = true;
            this.ma2wma.Location = new System.Drawing.Point(115, 20);
            this.ma2wma.Name = "ma2wma";
            this.ma2wma.Size = new System.Drawing.Size(52, 17);
            this.ma2wma.TabIndex = 4;
            this.ma2wma.TabStop = true;
            this.ma2wma.Text = "WMA";
            this.ma2wma.UseVisualStyleBackColor = true;
            this.ma2wma.CheckedChanged += new System.EventHandler(this.ma2wma_CheckedChanged);
            // 
            // ma2period
            // 
            this.ma2period.Culture = new System.Globalization.CultureInfo("en-US");
            this.ma2period.Location = new System.Drawing.Point(49, 40);
            this.ma2period.Mask = "000";
            this.ma2period.Name = "ma2period";
            this.ma2period.Size = new System.Drawing.Size(27, 20);
            this.ma2period.TabIndex = 3;
            this.ma2period.Validating += new System.ComponentModel.CancelEventHandler(this.ma2period_Validating);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 46);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(37, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Period";
            // 
            // ma2ema
            // 
            this.ma2ema.AutoSize = true;
            this.ma2ema.Location = new System.Drawing.Point(61, 20);
            this.ma2ema.Name = "ma2ema";
            this.ma2ema.Size = new System.Drawing.Size(48, 17);
            this.ma2ema.TabIndex = 1;
            this.ma2ema.TabStop = true;
            this.ma2ema.Text = "EMA";
            this.ma2ema.UseVisualStyleBackColor = true;
            this.ma2ema.CheckedChanged += new System.EventHandler(this.ma2ema_CheckedChanged);
            // 
            // ma2sma
            // 
            this.ma2sma.AutoSize = true;
            this.ma2sma.Location = new System.Drawing.Point(7, 20);
            this.ma2sma.Name = "ma2sma";
            this.ma2sma.Size = new System.Drawing.Size(48, 17);
            this.ma2sma.TabIndex = 0;
            this.ma2sma.TabStop = true;
            this.ma2sma.Text = "SMA";
            this.ma2sma.UseVisualStyleBackColor = true;
            this.ma2sma.CheckedChanged += new System.EventHandler(this.ma2sma_CheckedChanged);
            // 
            // grpMA1
            // 
            this.grpMA1.Controls.Add(this.ma1trima);
            this.grpMA1.Controls.Add(this.ma1tema);
            this.grpMA1.Controls.Add(this.ma1dema);
            this.grpMA1.Controls.Add(this.ma1wma);
            this.grpMA1.Controls.Add(this.ma1period);
            this.grpMA1.Controls.Add(this.label4);
            this.grpMA1.Controls.Add(this.ma1ema);
            this.grpMA1.Controls.Add(this.ma1sma);
            this.grpMA1.Location = new System.Drawing.Point(6, 101);
            this.grpMA1.Name = "grpMA1";
            this.grpMA1.Size = new System.Drawing.Size(359, 67);
            this.grpMA1.TabIndex = 4;
            this.grpMA1.TabStop = false;
            this.grpMA1.Text = "xMA2 settings";
            // 
            // ma1trima
            // 
            this.ma1trima.AutoSize = true;
            this.ma1trima.Location = new System.Drawing.Point(296, 20);
            this.ma1trima.Name = "ma1trima";
            this.ma1trima.Size = new System.Drawing.Size(59, 17);
            this.ma1trima.TabIndex = 7;
            this.ma1trima.TabStop = true;
            this.ma1trima.Text = "TRIMA";
            this.ma1trima.UseVisualStyleBackColor = true;
            this.ma1trima.CheckedChanged += new System.EventHandler(this.ma1trima_CheckedChanged);
            // 
            // ma1tema
            // 
            this.ma1tema.AutoSize = true;
            this.ma1tema.Location = new System.Drawing.Point(235, 20);
            this.ma1tema.Name = "ma1tema";
            this.ma1tema.Size = new System.Drawing.Size(55, 17);
            this.ma1tema.TabIndex = 6;
            this.ma1tema.TabStop = true;
            this.ma1tema.Text = "TEMA";
            this.ma1tema.UseVisualStyleBackColor = true;
            this.ma1tema.CheckedChanged += new System.EventHandler(this.ma1tema_CheckedChanged);
            // 
            // ma1dema
            // 
            this.ma1dema.AutoSize = true;
            this.ma1dema.Location = new System.Drawing.Point(173, 20);
            this.ma1dema.Name = "ma1dema";
            this.ma1dema.Size = new System.Drawing.Size(56, 17);
            this.ma1dema.TabIndex = 5;
            this.ma1dema.TabStop = true;
            this.ma1dema.Text = "DEMA";
            this.ma1dema.UseVisualStyleBackColor = true;
            this.ma1dema.CheckedChanged += new System.EventHandler(this.ma1dema_CheckedChanged);
            // 
            // ma1wma
            // 
            this.ma1wma.AutoSize = true;
            this.ma1wma.Location = new System.Drawing.Point(115, 20);
            this.ma1wma.Name = "ma1wma";
            this.ma1wma.Size = new System.Drawing.Size(52, 17);
            this.ma1wma.TabIndex = 4;
            this.ma1wma.TabStop = true;
            this.ma1wma.Text = "WMA";
            this.ma1wma.UseVisualStyleBackColor = true;
            this.ma1wma.CheckedChanged += new System.EventHandler(this.ma1wma_CheckedChanged);
            // 
            // ma1period
            // 
            this.ma1period.Culture = new System.Globalization.CultureInfo("en-US");
            this.ma1period.Location = new System.Drawing.Point(49, 40);
            this.ma1period.Mask = "000";
            this.ma1period.Name = "ma1period";
            this.ma1period.Size = new System.Drawing.Size(27, 20);
            this.ma1period.TabIndex = 3;
            this.ma1period.Validating += new System.ComponentModel.CancelEventHandler(this.ma1period_Validating);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 46);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Period";
            // 
            // ma1ema
            // 
            this.ma1ema.AutoSize = true;
            this.ma1ema.Location = new System.Drawing.Point(61, 20);
            this.ma1ema.Name = "ma1ema";
            this.ma1ema.Size = new System.Drawing.Size(48, 17);
            this.ma1ema.TabIndex = 1;
            this.ma1ema.TabStop = true;
            this.ma1ema.Text = "EMA";
            this.ma1ema.UseVisualStyleBackColor = true;
            this.ma1ema.CheckedChanged += new System.EventHandler(this.ma1ema_CheckedChanged);
            // 
            // ma1sma
            // 
            this.ma1sma.AutoSize = true;
            this.ma1sma.Location = new System.Drawing.Point(7, 20);
            this.ma1sma.Name = "ma1sma";
            this.ma1sma.Size = new System.Drawing.Size(48, 17);
            this.ma1sma.TabIndex = 0;
            this.ma1sma.TabStop = true;
            this.ma1sma.Text = "SMA";
            this.ma1sma.UseVisualStyleBackColor = true;
            this.ma1sma.CheckedChanged += new System.EventHandler(this.ma1sma_CheckedChanged);
            // 
            // grpMA0
            // 
            this.grpMA0.Controls.Add(this.ma0trima);
            this.grpMA0.Controls.Add(this.ma0tema);
            this.grpMA0.Controls.Add(this.ma0dema);
            this.grpMA0.Controls.Add(this.ma0wma);
            this.grpMA0.Controls.Add(this.ma0period);
            this.grpMA0.Controls.Add(this.label3);
            this.grpMA0.Controls.Add(this.ma0ema);
            this.grpMA0.Controls.Add(this.ma0sma);
            this.grpMA0.Location = new System.Drawing.Point(6, 35);
            this.grpMA0.Name = "grpMA0";
            this.grpMA0.Size = new System.Drawing.Size(359, 67);
            this.grpMA0.TabIndex = 3;
            this.grpMA0.TabStop = false;
            this.grpMA0.Text = "xMA1 settings";
            // 
            // ma0trima
            // 
            this.ma0trima.AutoSize = true;
            this.ma0trima.Location = new System.Drawing.Point(296, 20);
            this.ma0trima.Name = "ma0trima";
            this.ma0trima.Size = new System.Drawing.Size(59, 17);
            this.ma0trima.TabIndex = 7;
            this.ma0trima.TabStop = true;
            this.ma0trima.Text = "TRIMA";
            this.ma0trima.UseVisualStyleBackColor = true;
            this.ma0trima.CheckedChanged += new System.EventHandler(this.ma0trima_CheckedChanged);
            // 
            // ma0tema
            // 
            this.ma0tema.AutoSize = true;
            this.ma0tema.Location = new System.Drawing.Point(235, 20);
            this.ma0tema.Name = "ma0tema";
            this.ma0tema.Size = new System.Drawing.Size(55, 17);
            this.ma0tema.TabIndex = 6;
            this.ma0tema.TabStop = true;
            this.ma0tema.Text = "TEMA";
            this.ma0tema.UseVisualStyleBackColor = true;
            this.ma0tema.CheckedChanged += new System.EventHandler(this.ma0tema_CheckedChanged);
            // 
            // ma0dema
            // 
            this.ma0dema.AutoSize = true;
            this.ma0dema.Location = new System.Drawing.Point(173, 20);
            this.ma0dema.Name = "ma0dema";
            this.ma0dema.Size = new System.Drawing.Size(56, 17);
            this.ma0dema.TabIndex = 5;
            this.ma0dema.TabStop = true;
            this.ma0dema.Text = "DEMA";
            this.ma0dema.UseVisualStyleBackColor = true;
            this.ma0dema.CheckedChanged += new System.EventHandler(this.ma0dema_CheckedChanged);
            // 
            // ma0wma
            // 
            this.ma0wma.AutoSize = true;
            this.ma0wma.Location = new System.Drawing.Point(115, 20);
            this.ma0wma.Name = "ma0wma";
            this.ma0wma.Size = new System.Drawing.Size(52, 17);
            this.ma0wma.TabIndex = 4;
            this.ma0wma.TabStop = true;
            this.ma0wma.Text = "WMA";
            this.ma0wma.UseVisualStyleBackColor = true;
            this.ma0wma.CheckedChanged += new System.EventHandler(this.ma0wma_CheckedChanged);
            // 
            // ma0period
            // 
            this.ma0period.Culture = new System.Globalization.CultureInfo("en-US");
            this.ma0period.Location = new System.Drawing.Point(49, 40);
            this.ma0period.Mask = "000";
            this.ma0period.Name = "ma0period";
            this.ma0period.Size = new System.Drawing.Size(27, 20);
            this.ma0period.TabIndex = 3;
            this.ma0period.Validating += new System.ComponentModel.CancelEventHandler(this.ma0period_Validating);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(37, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Period";
            // 
            // ma0ema
            // 
            this.ma0ema.AutoSize = true;
            this.ma0ema.Location = new System.Drawing.Point(61, 20);
            this.ma0ema.Name = "ma0ema";
            this.ma0ema.Size = new System.Drawing.Size(48, 17);
            this.ma0ema.TabIndex = 1;
            this.ma0ema.TabStop = true;
            this.ma0ema.Text = "EMA";
            this.ma0ema.UseVisualStyleBackColor = true;
            this.ma0ema.CheckedChanged += new System.EventHandler(this.ma0ema_CheckedChanged);
            // 
            // ma0sma
            // 
            this.ma0sma.AutoSize = true;
            this.ma0sma.Location = new System.Drawing.Point(7, 20);
            this.ma0sma.Name = "ma0sma";
            this.ma0sma.Size = new System.Drawing.Size(48, 17);
            this.ma0sma.TabIndex = 0;
            this.ma0sma.TabStop = true;
            this.ma0sma.Text = "SMA";
            this.ma0sma.UseVisualStyleBackColor = true;
            this.ma0sma.CheckedChanged += new System.EventHandler(this.ma0sma_CheckedChanged);
            // 
            // txtMAnum
            // 
            this.txtMAnum.Location = new System.Drawing.Point(93, 15);
            this.txtMAnum.Mask = "0";
            this.txtMAnum.Name = "txtMAnum";
            this.txtMAnum.Size = new System.Drawing.Size(16, 20);
            this.txtMAnum.TabIndex = 2;
            this.txtMAnum.Validating += new System.ComponentModel.CancelEventHandler(this.txtMAnum_Validating);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Number of lines";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 211);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Chart palette";
            // 
            // lstChartPalette
            // 
            this.lstChartPalette.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstChartPalette.FormattingEnabled = true;
            this.lstChartPalette.Items.AddRange(new object[] {
            "None",
            "Bright",
            "Grayscale",
            "Excel",
            "Light",
            "Pastel",
            "EarthTones",
            "SemiTransparent",
            "Berry",
            "Chocolate\t",
            "Fire",
            "SeaGreen",
            "BrightPastel"});
            this.lstChartPalette.Location = new System.Drawing.Point(86, 208);
            this.lstChartPalette.Name = "lstChartPalette";
            this.lstChartPalette.Size = new System.Drawing.Size(91, 21);
            this.lstChartPalette.TabIndex = 8;
            this.lstChartPalette.SelectedIndexChanged += new System.EventHandler(this.lstChartPalette_SelectedIndexChanged);
            // 
            // chkFibo
            // 
            this.chkFibo.AutoSize = true;
            this.chkFibo.Checked = global::ChebTrendWin.Properties.Settings.Default.is_fibo;
            this.chkFibo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::ChebTrendWin.Properties.Settings.Default, "is_fibo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkFibo.Location = new System.Drawing.Point(108, 59);
            this.chkFibo.Name = "chkFibo";
            this.chkFibo.Size = new System.Drawing.Size(131, 17);
            this.chkFibo.TabIndex = 7;
            this.chkFibo.Text = "Fibonacci retracement";
            this.chkFibo.UseVisualStyleBackColor = true;
            this.chkFibo.Visible = false;
            // 
            // grpSS
            // 
            this.grpSS.Controls.Add(this.txtSSstdDev);
            this.grpSS.Controls.Add(this.lblSSstddev);
            this.grpSS.Controls.Add(this.txtSSord);
            this.grpSS.Controls.Add(this.lblSSorder);
            this.grpSS.Location = new System.Drawing.Point(6, 154);
            this.grpSS.Name = "grpSS";
            this.grpSS.Size = new System.Drawing.Size(278, 48);
            this.grpSS.TabIndex = 6;
            this.grpSS.TabStop = false;
            this.grpSS.Text = "SuperSignal Settings";
            // 
            // txtSSstdDev
            // 
            this.txtSSstdDev.Location = new System.Drawing.Point(225, 17);
            this.txtSSstdDev.Mask = "0.0";
            this.txtSSstdDev.Name = "txtSSstdDev";
            this.txtSSstdDev.Size = new System.Drawing.Size(27, 20);
            this.txtSSstdDev.TabIndex = 3;
            this.txtSSstdDev.Validating += new System.ComponentModel.CancelEventHandler(this.txtSSstdDev_Validating);
            // 
            // lblSSstddev
            // 
            this.lblSSstddev.AutoSize = true;
            this.lblSSstddev.Location = new System.Drawing.Point(138, 20);
            this.lblSSstddev.Name = "lblSSstddev";
            this.lblSSstddev.Size = new System.Drawing.Size(71, 13);
            this.lblSSstddev.TabIndex = 2;
            this.lblSSstddev.Text = "Std.Deviation";
            // 
            // txtSSord
            // 
            this.txtSSord.Location = new System.Drawing.Point(102, 17);
            this.txtSSord.Mask = "00";
            this.txtSSord.Name = "txtSSord";
            this.txtSSord.Size = new System.Drawing.Size(26, 20);
            this.txtSSord.TabIndex = 1;
            this.txtSSord.Validating += new System.ComponentModel.CancelEventHandler(this.txtSSord_Validating);
            // 
            // lblSSorder
            // 
            this.lblSSorder.AutoSize = true;
            this.lblSSorder.Location = new System.Drawing.Point(7, 20);
            this.lblSSorder.Name = "lblSSorder";
            this.lblSSorder.Size = new System.Drawing.Size(83, 13);
            this.lblSSorder.TabIndex = 0;
            this.lblSSorder.Text = "Polinomial Order";
            // 
            // grpBoxCheb
            // 
            this.grpBoxCheb.Controls.Add(this.txtChebOrd);
            this.grpBoxCheb.Controls.Add(this.lblChebOrder);
            this.grpBoxCheb.Controls.Add(this.txtChebLen);
            this.grpBoxCheb.Controls.Add(this.lblChebLen);
            this.grpBoxCheb.Location = new System.Drawing.Point(6, 108);
            this.grpBoxCheb.Name = "grpBoxCheb";
            this.grpBoxCheb.Size = new System.Drawing.Size(278, 44);
            this.grpBoxCheb.TabIndex = 5;
            this.grpBoxCheb.TabStop = false;
            this.grpBoxCheb.Text = "Chebyshev Polinomial Settings";
            // 
            // txtChebOrd
            // 
            this.txtChebOrd.Location = new System.Drawing.Point(225, 17);
            this.txtChebOrd.Mask = "00";
            this.txtChebOrd.Name = "txtChebOrd";
            this.txtChebOrd.Size = new System.Drawing.Size(27, 20);
            this.txtChebOrd.TabIndex = 3;
            this.txtChebOrd.Validating += new System.ComponentModel.CancelEventHandler(this.txtChebOrd_Validating);
            // 
            // lblChebOrder
            // 
            this.lblChebOrder.AutoSize = true;
            this.lblChebOrder.Location = new System.Drawing.Point(138, 20);
            this.lblChebOrder.Name = "lblChebOrder";
            this.lblChebOrder.Size = new System.Drawing.Size(81, 13);
            this.lblChebOrder.TabIndex = 2;
            this.lblChebOrder.Text = "Polinomial order";
            // 
            // txtChebLen
            // 
            this.txtChebLen.Culture = new System.Globalization.CultureInfo("en-US");
            this.txtChebLen.Location = new System.Drawing.Point(102, 17);
            this.txtChebLen.Mask = "000";
            this.txtChebLen.Name = "txtChebLen";
            this.txtChebLen.Size = new System.Drawing.Size(27, 20);
            this.txtChebLen.TabIndex = 1;
            this.txtChebLen.Validating += new System.ComponentModel.CancelEventHandler(this.txtChebLen_Validating);
            // 
            // lblChebLen
            // 
            this.lblChebLen.AutoSize = true;
            this.lblChebLen.Location = new System.Drawing.Point(7, 20);
            this.lblChebLen.Name = "lblChebLen";
            this.lblChebLen.Size = new System.Drawing.Size(89, 13);
            this.lblChebLen.TabIndex = 0;
            this.lblChebLen.Text = "Max data amount";
            // 
            // chkSAR
            // 
            this.chkSAR.AutoSize = true;
            this.chkSAR.Location = new System.Drawing.Point(159, 84);
            this.chkSAR.Name = "chkSAR";
            this.chkSAR.Size = new System.Drawing.Size(48, 17);
            this.chkSAR.TabIndex = 4;
            this.chkSAR.Text = "SAR";
            this.chkSAR.UseVisualStyleBackColor = true;
            this.chkSAR.CheckedChanged += new System.EventHandler(this.chkSAR_CheckedChanged);
            // 
            // chkSSignal
            // 
            this.chkSSignal.AutoSize = true;
            this.chkSSignal.Location = new System.Drawing.Point(69, 84);
            this.chkSSignal.Name = "chkSSignal";
            this.chkSSignal.Size = new System.Drawing.Size(83, 17);
            this.chkSSignal.TabIndex = 3;
            this.chkSSignal.Text = "SuperSignal";
            this.chkSSignal.UseVisualStyleBackColor = true;
            this.chkSSignal.CheckedChanged += new System.EventHandler(this.chkSSignal_CheckedChanged);
            // 
            // chkSignal
            // 
            this.chkSignal.AutoSize = true;
            this.chkSignal.Location = new System.Drawing.Point(7, 84);
            this.chkSignal.Name = "chkSignal";
            this.chkSignal.Size = new System.Drawing.Size(55, 17);
            this.chkSignal.TabIndex = 2;
            this.chkSignal.Text = "Signal";
            this.chkSignal.UseVisualStyleBackColor = true;
            this.chkSignal.CheckedChanged += new System.EventHandler(this.chkSignal_CheckedChanged);
            // 
            // chkLogarithmic
            // 
            this.chkLogarithmic.AutoSize = true;
            this.chkLogarithmic.Location = new System.Drawing.Point(7, 60);
            this.chkLogarithmic.Name = "chkLogarithmic";
            this.chkLogarithmic.Size = new System.Drawing.Size(80, 17);
            this.chkLogarithmic.TabIndex = 1;
            this.chkLogarithmic.Text = "Logarithmic";
            this.chkLogarithmic.UseVisualStyleBackColor = true;
            this.chkLogarithmic.Visible = false;
            this.chkLogarithmic.CheckedChanged += new System.EventHandler(this.chkLogarithmic_CheckedChanged);
            // 
            // grpDataSet
            // 
            this.grpDataSet.Controls.Add(this.btnT);
            this.grpDataSet.Controls.Add(this.btnC);
            this.grpDataSet.Controls.Add(this.btnL);
            this.grpDataSet.Controls.Add(this.btnH);
            this.grpDataSet.Controls.Add(this.btnO);
            this.grpDataSet.Location = new System.Drawing.Point(6, 6);
            this.grpDataSet.Name = "grpDataSet";
            this.grpDataSet.Size = new System.Drawing.Size(278, 47);
            this.grpDataSet.TabIndex = 0;
            this.grpDataSet.TabStop = false;
            this.grpDataSet.Text = "Data Set";
            // 
            // btnT
            // 
            this.btnT.AutoSize = true;
            this.btnT.Location = new System.Drawing.Point(225, 19);
            this.btnT.Name = "btnT";
            this.btnT.Size = new System.Drawing.Size(46, 17);
            this.btnT.TabIndex = 4;
            this.btnT.TabStop = true;
            this.btnT.Text = "Tpcl";
            this.btnT.UseVisualStyleBackColor = true;
            this.btnT.CheckedChanged += new System.EventHandler(this.btnT_CheckedChanged);
            // 
            // btnC
            // 
            this.btnC.AutoSize = true;
            this.btnC.Location = new System.Drawing.Point(168, 20);
            this.btnC.Name = "btnC";
            this.btnC.Size = new System.Drawing.Size(51, 17);
            this.btnC.TabIndex = 3;
            this.btnC.TabStop = true;
            this.btnC.Text = "Close";
            this.btnC.UseVisualStyleBackColor = true;
            this.btnC.CheckedChanged += new System.EventHandler(this.btnC_CheckedChanged);
            // 
            // btnL
            // 
            this.btnL.AutoSize = true;
            this.btnL.Location = new System.Drawing.Point(117, 20);
            this.btnL.Name = "btnL";
            this.btnL.Size = new System.Drawing.Size(45, 17);
            this.btnL.TabIndex = 2;
            this.btnL.TabStop = true;
            this.btnL.Text = "Low";
            this.btnL.UseVisualStyleBackColor = true;
            this.btnL.CheckedChanged += new System.EventHandler(this.btnL_CheckedChanged);
            // 
            // btnH
            // 
            this.btnH.AutoSize = true;
            this.btnH.Location = new System.Drawing.Point(64, 20);
            this.btnH.Name = "btnH";
            this.btnH.Size = new System.Drawing.Size(47, 17);
            this.btnH.TabIndex = 1;
            this.btnH.TabStop = true;
            this.btnH.Text = "High";
            this.btnH.UseVisualStyleBackColor = true;
            this.btnH.CheckedChanged += new System.EventHandler(this.btnH_CheckedChanged);
            // 
            // btnO
            // 
            this.btnO.AutoSize = true;
            this.btnO.Location = new System.Drawing.Point(6, 20);
            this.btnO.Name = "btnO";
            this.btnO.Size = new System.Drawing.Size(51, 17);
            this.btnO.TabIndex = 0;
            this.btnO.TabStop = true;
            this.btnO.Text = "Open";
            this.btnO.UseVisualStyleBackColor = true;
            this.btnO.CheckedChanged += new System.EventHandler(this.btnO_CheckedChanged);
            // 
            // toolStrip3
            // 
            this.toolStrip3.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel3,
            this.lblDatSource,
            this.toolStripLabel4,
            this.txtComment});
            this.toolStrip3.Location = new System.Drawing.Point(3, 0);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(829, 25);
            this.toolStrip3.TabIndex = 0;
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(70, 22);
            this.toolStripLabel3.Text = "DataSource:";
            // 
            // lblDatSource
            // 
            this.lblDatSource.Name = "lblDatSource";
            this.lblDatSource.Size = new System.Drawing.Size(41, 22);
            this.lblDatSource.Text = "Yahoo";
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(64, 22);
            this.toolStripLabel4.Text = "Comment:";
            // 
            // txtComment
            // 
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(640, 25);
            this.txtComment.Validating += new System.ComponentModel.CancelEventHandler(this.txtComment_Validating);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1036, 530);
            this.Controls.Add(this.toolStripContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.Text = "ChebTrendPro for Win";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.toolStripContainer1.BottomToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.BottomToolStripPanel.PerformLayout();
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabCtrlMain.ResumeLayout(false);
            this.tabChart.ResumeLayout(false);
            this.grpGroups.ResumeLayout(false);
            this.grpGroups.PerformLayout();
            this.grpSymbols.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.symbolsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart)).EndInit();
            this.tabSettings.ResumeLayout(false);
            this.tabSettings.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpMA.ResumeLayout(false);
            this.grpMA.PerformLayout();
            this.grpMA5.ResumeLayout(false);
            this.grpMA5.PerformLayout();
            this.grpMA4.ResumeLayout(false);
            this.grpMA4.PerformLayout();
            this.grpMA3.ResumeLayout(false);
            this.grpMA3.PerformLayout();
            this.grpMA2.ResumeLayout(false);
            this.grpMA2.PerformLayout();
            this.grpMA1.ResumeLayout(false);
            this.grpMA1.PerformLayout();
            this.grpMA0.ResumeLayout(false);
            this.grpMA0.PerformLayout();
            this.grpSS.ResumeLayout(false);
            this.grpSS.PerformLayout();
            this.grpBoxCheb.ResumeLayout(false);
            this.grpBoxCheb.PerformLayout();
            this.grpDataSet.ResumeLayout(false);
            this.grpDataSet.PerformLayout();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.ToolStripContainer toolStripContainer1;
        public System.Windows.Forms.ToolStrip toolStrip1;
        public System.Windows.Forms.ToolStripLabel toolStripLabel5;
        public System.Windows.Forms.ToolStripComboBox tfList;
        public System.Windows.Forms.ToolStripLabel toolStripLabel1;
        public System.Windows.Forms.ToolStripComboBox indiList;
        public System.Windows.Forms.ToolStripLabel toolStripLabel2;
        public System.Windows.Forms.ToolStripComboBox oscList;
        public System.Windows.Forms.TabControl tabCtrlMain;
        public System.Windows.Forms.TabPage tabChart;
        public System.Windows.Forms.GroupBox groupBox2;
        public System.Windows.Forms.CheckBox chkFibo;
        public System.Windows.Forms.Label lblChebLen;
        public System.Windows.Forms.ToolStripButton btnCandleOrOhlc;
        public System.Windows.Forms.CheckBox chkSAR;
        public System.Windows.Forms.CheckBox chkSSignal;
        public System.Windows.Forms.CheckBox chkSignal;
        public System.Windows.Forms.GroupBox grpDataSet;
        public System.Windows.Forms.RadioButton btnT;
        public System.Windows.Forms.RadioButton btnC;
        public System.Windows.Forms.RadioButton btnL;
        public System.Windows.Forms.RadioButton btnH;
        public System.Windows.Forms.RadioButton btnO;
        public System.Windows.Forms.GroupBox grpSS;
        public System.Windows.Forms.Label lblSSstddev;
        public System.Windows.Forms.Label lblSSorder;
        public System.Windows.Forms.GroupBox grpBoxCheb;
        public System.Windows.Forms.Label lblChebOrder;
        public System.Windows.Forms.CheckBox chkLogarithmic;
        public System.Windows.Forms.GroupBox grpMA;
        public System.Windows.Forms.GroupBox grpMA5;
        public System.Windows.Forms.GroupBox grpMA4;
        public System.Windows.Forms.GroupBox grpMA3;
        public System.Windows.Forms.GroupBox grpMA2;
        public System.Windows.Forms.GroupBox grpMA1;
        public System.Windows.Forms.GroupBox grpMA0;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox lstChartPalette;
        public System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.RadioButton bbTRIMA;
        public System.Windows.Forms.RadioButton bbTEMA;
        public System.Windows.Forms.RadioButton bbDEMA;
        public System.Windows.Forms.RadioButton bbWMA;
        public System.Windows.Forms.Label label9;
        public System.Windows.Forms.RadioButton bbEMA;
        public System.Windows.Forms.RadioButton bbSMA;
        public System.Windows.Forms.RadioButton ma5trima;
        public System.Windows.Forms.RadioButton ma5tema;
        public System.Windows.Forms.RadioButton ma5dema;
        public System.Windows.Forms.RadioButton ma5wma;
        public System.Windows.Forms.Label label8;
        public System.Windows.Forms.RadioButton ma5ema;
        public System.Windows.Forms.RadioButton ma5sma;
        public System.Windows.Forms.RadioButton ma4trima;
        public System.Windows.Forms.RadioButton ma4tema;
        public System.Windows.Forms.RadioButton ma4dema;
        public System.Windows.Forms.RadioButton ma4wma;
        public System.Windows.Forms.Label label7;
        public System.Windows.Forms.RadioButton ma4ema;
        public System.Windows.Forms.RadioButton ma4sma;
        public System.Windows.Forms.RadioButton ma3trima;
        public System.Windows.Forms.RadioButton ma3tema;
        public System.Windows.Forms.RadioButton ma3dema;
        public System.Windows.Forms.RadioButton ma3wma;
        public System.Windows.Forms.Label label6;
        public System.Windows.Forms.RadioButton ma3ema;
        public System.Windows.Forms.RadioButton ma3sma;
        public System.Windows.Forms.RadioButton ma2trima;
        public System.Windows.Forms.RadioButton ma2tema;
        public System.Windows.Forms.RadioButton ma2dema;
        public System.Windows.Forms.RadioButton ma2wma;
        public System.Windows.Forms.Label label5;
        public System.Windows.Forms.RadioButton ma2ema;
        public System.Windows.Forms.RadioButton ma2sma;
        public System.Windows.Forms.RadioButton ma1trima;
        public System.Windows.Forms.RadioButton ma1tema;
        public System.Windows.Forms.RadioButton ma1dema;
        public System.Windows.Forms.RadioButton ma1wma;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.RadioButton ma1ema;
        public System.Windows.Forms.RadioButton ma1sma;
        public System.Windows.Forms.RadioButton ma0trima;
        public System.Windows.Forms.RadioButton ma0tema;
        public System.Windows.Forms.RadioButton ma0dema;
        public System.Windows.Forms.RadioButton ma0wma;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.RadioButton ma0ema;
        public System.Windows.Forms.RadioButton ma0sma;
        public System.Windows.Forms.MaskedTextBox txtMAnum;
        public System.Windows.Forms.MaskedTextBox bbStdDev;
        public System.Windows.Forms.Label label10;
        public System.Windows.Forms.MaskedTextBox bbPeriod;
        public System.Windows.Forms.MaskedTextBox ma5period;
        public System.Windows.Forms.MaskedTextBox ma4period;
        public System.Windows.Forms.MaskedTextBox ma3period;
        public System.Windows.Forms.MaskedTextBox ma2period;
        public System.Windows.Forms.MaskedTextBox ma1period;
        public System.Windows.Forms.MaskedTextBox ma0period;
        public System.Windows.Forms.MaskedTextBox txtChebOrd;
        public System.Windows.Forms.MaskedTextBox txtChebLen;
        public System.Windows.Forms.MaskedTextBox txtSSstdDev;
        public System.Windows.Forms.MaskedTextBox txtSSord;
        public System.Windows.Forms.CheckBox chkAdjClose;
        public System.Windows.Forms.TabPage tabSettings;
        public System.Windows.Forms.DateTimePicker datePicker;
        public System.Windows.Forms.GroupBox grpGroups;
        public System.Windows.Forms.DataGridView groupsGridView;
        public System.Windows.Forms.Button btnAddGroup;
        public System.Windows.Forms.TextBox txtAddGroup;
        public System.Windows.Forms.Button btnAddSymbol;
        public System.Windows.Forms.Label label11;
        public System.Windows.Forms.MaskedTextBox txtPrcChnlPeriod;
        public System.Windows.Forms.GroupBox grpSymbols;
        public System.Windows.Forms.DataGridView symbolsGridView;
        public System.Windows.Forms.MaskedTextBox txtSarMax;
        public System.Windows.Forms.Label label12;
        public System.Windows.Forms.MaskedTextBox txtSarAcc;
        public System.Windows.Forms.Label label13;
        public System.Windows.Forms.GroupBox groupBox3;
        public System.Windows.Forms.MaskedTextBox txtMACDsignal;
        public System.Windows.Forms.Label label16;
        public System.Windows.Forms.MaskedTextBox txtMACDslow;
        public System.Windows.Forms.Label label14;
        public System.Windows.Forms.MaskedTextBox txtMACDfast;
        public System.Windows.Forms.Label label15;
        public System.Windows.Forms.GroupBox groupBox4;
        public System.Windows.Forms.MaskedTextBox eliotBackstep;
        public System.Windows.Forms.Label label17;
        public System.Windows.Forms.MaskedTextBox eliotDev;
        public System.Windows.Forms.Label label18;
        public System.Windows.Forms.MaskedTextBox eliotDepth;
        public System.Windows.Forms.Label label19;
        public System.Windows.Forms.GroupBox groupBox5;
        public System.Windows.Forms.MaskedTextBox slowDperiod;
        public System.Windows.Forms.Label label23;
        public System.Windows.Forms.MaskedTextBox slowKperiod;
        public System.Windows.Forms.Label label20;
        public System.Windows.Forms.MaskedTextBox fastDperiod;
        public System.Windows.Forms.Label label22;
        public System.Windows.Forms.RadioButton stochTRIMA;
        public System.Windows.Forms.RadioButton stochTEMA;
        public System.Windows.Forms.RadioButton stochDEMA;
        public System.Windows.Forms.RadioButton stochWMA;
        public System.Windows.Forms.MaskedTextBox fastKperiod;
        public System.Windows.Forms.Label label21;
        public System.Windows.Forms.RadioButton stochEMA;
        public System.Windows.Forms.RadioButton stochSMA;
        public System.Windows.Forms.GroupBox groupBox6;
        public System.Windows.Forms.MaskedTextBox ChaikinSlow;
        public System.Windows.Forms.Label label24;
        public System.Windows.Forms.MaskedTextBox ChaikinFast;
        public System.Windows.Forms.Label label25;
        public System.Windows.Forms.GroupBox groupBox7;
        public System.Windows.Forms.MaskedTextBox qqeRSIperiod;
        public System.Windows.Forms.Label label27;
        public System.Windows.Forms.MaskedTextBox qqeSmooth;
        public System.Windows.Forms.Label label26;
        public System.Windows.Forms.Label label28;
        public System.Windows.Forms.MaskedTextBox txtWillRperiod;
        public System.Windows.Forms.Label label33;
        public System.Windows.Forms.MaskedTextBox txtStdDevPeriod;
        public System.Windows.Forms.Label label32;
        public System.Windows.Forms.MaskedTextBox txtMFIperiod;
        public System.Windows.Forms.Label label31;
        public System.Windows.Forms.MaskedTextBox txtADXperiod;
        public System.Windows.Forms.Label label30;
        public System.Windows.Forms.MaskedTextBox txtCCIperiod;
        public System.Windows.Forms.Label label29;
        public System.Windows.Forms.MaskedTextBox txtRSIperiod;
        public System.Windows.Forms.DataVisualization.Charting.Chart chart;
        public System.Windows.Forms.Button btnZip;
        public System.Windows.Forms.Button btn2group;
        public System.Windows.Forms.ToolStrip toolStrip3;
        public System.Windows.Forms.ToolStripLabel toolStripLabel3;
        public System.Windows.Forms.ToolStripLabel lblDatSource;
        public System.Windows.Forms.ToolStripLabel toolStripLabel4;
        public System.Windows.Forms.ToolStripTextBox txtComment;
        public System.Windows.Forms.ToolStripButton btnChebOKalman;
        public System.Windows.Forms.ToolStripButton fourierToggle;
    }
}
