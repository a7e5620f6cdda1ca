/*
 * A dialog that lets the user pick a ticker and hands the choice back through sSymb, sDataFeed,
 * sExch and sName, which the caller reads after Close. Each keystroke in the Yahoo box fetches
 * suggestions from SymbolSuggestionService and stores them in yr.suggestionList. Only entries with
 * both an exchange and a symbol are listed, and Add maps the selected row back into that list. The
 * Google and forex group boxes are hidden at design time but keep their handlers: Google lookups
 * go through yr and fill the Google list from the same suggestionList, and forex pairs are checked
 * with yr.ChkFx.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ChebTrendWin
{
    public class addSymbol : System.Windows.Forms.Form
    {
        /// <summary>
        /// sDataFeed is set to "Yahoo", "Google" or "MyFx" depending on which Add button closed the
        /// dialog.
        /// </summary>
        public string sSymb;
        public string sDataFeed;
        public string sExch;
        public string sName;
        private System.Windows.Forms.TextBox txtSymbol;
        private System.Windows.Forms.Button btnAddYahoo;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnAddGoogle;
        private System.Windows.Forms.TextBox txtGoogleSugg;
        private System.Windows.Forms.ListBox lstGoogleSugg;
        /// <summary>
        /// txtSymbol_TextChanged replaces yr.suggestionList on every keystroke, and both Add
        /// buttons read it. List rows are valid only while it still holds the list that filled
        /// them.
        /// </summary>
        private YahooRequester yr = new YahooRequester();
        private GroupBox groupBox3;
        private TextBox txtPair;
        private Label label3;
        private Button btnAddFx;
        private Label label1;
        private ListBox lstYahooSugg;

        private SymbolSuggestionService symbolSuggestionService = new SymbolSuggestionService();

        private System.ComponentModel.IContainer components = null;

        public addSymbol()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // With no row selected, the typed text becomes the symbol and sExch and sName stay
            // unset. An empty box only warns and keeps the form open.
            if (lstYahooSugg.SelectedIndex < 0)
            {
                if (txtSymbol.Text.Length < 1) MessageBox.Show("Enter the symbol please", "Warning",
                     MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                {
                    sSymb = txtSymbol.Text;
                    sDataFeed = "Yahoo";
                    Close();
                }
            }
            else
            {
                // The list shows only the suggestions with an exchange and a symbol.
                Suggestion e1 = yr.suggestionList.Where(e2 => e2.exchange != null && e2.symbol != null).ElementAt(lstYahooSugg.SelectedIndex);

                sSymb = e1.symbol;
                sDataFeed = "Yahoo";
                sExch = e1.exchange;
                sName = e1.name;
                Close();
            }
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Cancel clears only sSymb; sDataFeed, sExch and sName keep whatever they held.
            sSymb = "";
            Close();
        }

        private void googleSymb_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void txtGoogleSugg_TextChanged(object sender, EventArgs e)
        {

            // A null return from GoogleSymbolLookup is taken as success and the list is refilled
            // from yr.suggestionList. Any other string is shown as an error.
            lstGoogleSugg.Items.Clear();
            string s = yr.GoogleSymbolLookup(txtGoogleSugg.Text);
            if (s == null)
            {
                foreach (Suggestion e1 in yr.suggestionList)
                {
                    if(e1.exchange != null && e1.symbol != null)
                    {
                        string s1 = e1.symbol;
                        if (e1.name != null) s1 = s1+" - "+e1.name;
                        lstGoogleSugg.Items.Add(s1);
                    }
                    
                }
            }
            else MessageBox.Show(s, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
        }

        private void btnAddGoogle_Click(object sender, EventArgs e)
        {
            if(lstGoogleSugg.SelectedIndex < 0) MessageBox.Show("Select symbol from the list please", "Warning",
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
            {
                // Uses the same exchange-and-symbol filter as txtGoogleSugg_TextChanged, so row n
                // maps to the n-th suggestion that passed it. The two filters must stay identical.
                Suggestion s = yr.suggestionList.Where(e1 => e1.exchange != null && e1.symbol != null).ElementAt(lstGoogleSugg.SelectedIndex);

                sSymb = s.symbol;
                sDataFeed = "Google";
                sExch = s.exchange;
                sName = s.name;
                Close();
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtSymbol = new System.Windows.Forms.TextBox();
            this.btnAddYahoo = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lstYahooSugg = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lstGoogleSugg = new System.Windows.Forms.ListBox();
            this.txtGoogleSugg = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnAddGoogle = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtPair = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnAddFx = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtSymbol
            // 
            this.txtSymbol.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSymbol.Location = new System.Drawing.Point(203, 16);
            this.txtSymbol.Margin = new System.Windows.Forms.Padding(4);
            this.txtSymbol.Name = "txtSymbol";
            this.txtSymbol.Size = new System.Drawing.Size(171, 22);
            this.txtSymbol.TabIndex = 2;
            this.txtSymbol.TextChanged += new System.EventHandler(this.txtSymbol_TextChanged);
            // 
            // btnAddYahoo
            // 
            this.btnAddYahoo.Location = new System.Drawing.Point(12, 228);
            this.btnAddYahoo.Margin = new System.Windows.Forms.Padding(4);
            this.btnAddYahoo.Name = "btnAddYahoo";
            this.btnAddYahoo.Size = new System.Drawing.Size(100, 28);
            this.btnAddYahoo.TabIndex = 4;
            this.btnAddYahoo.Text = "Add";
            this.btnAddYahoo.UseVisualStyleBackColor = true;
            this.btnAddYahoo.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(465, 311);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 28);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lstYahooSugg);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtSymbol);
            this.groupBox1.Controls.Add(this.btnAddYahoo);
            this.groupBox1.Location = new System.Drawing.Point(16, 15);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox1.Size = new System.Drawing.Size(615, 265);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Yahoo";
            // 
            // lstYahooSugg
            // 
            this.lstYahooSugg.FormattingEnabled = true;
            this.lstYahooSugg.ItemHeight = 16;
            this.lstYahooSugg.Location = new System.Drawing.Point(12, 55);
            this.lstYahooSugg.Margin = new System.Windows.Forms.Padding(4);
            this.lstYahooSugg.Name = "lstYahooSugg";
            this.lstYahooSugg.Size = new System.Drawing.Size(593, 164);
            this.lstYahooSugg.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 20);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(178, 16);
            this.label1.TabIndex = 5;
            this.label1.Text = "Type for Symbol suggestion:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lstGoogleSugg);
            this.groupBox2.Controls.Add(this.txtGoogleSugg);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.btnAddGoogle);
            this.groupBox2.Location = new System.Drawing.Point(639, 15);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox2.Size = new System.Drawing.Size(32, 343);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Google";
            this.groupBox2.Visible = false;
            // 
            // lstGoogleSugg
            // 
            this.lstGoogleSugg.FormattingEnabled = true;
            this.lstGoogleSugg.ItemHeight = 16;
            this.lstGoogleSugg.Location = new System.Drawing.Point(12, 55);
            this.lstGoogleSugg.Margin = new System.Windows.Forms.Padding(4);
            this.lstGoogleSugg.Name = "lstGoogleSugg";
            this.lstGoogleSugg.Size = new System.Drawing.Size(360, 244);
            this.lstGoogleSugg.TabIndex = 6;
            // 
            // txtGoogleSugg
            // 
            this.txtGoogleSugg.Location = new System.Drawing.Point(203, 16);
            this.txtGoogleSugg.Margin = new System.Windows.Forms.Padding(4);
            this.txtGoogleSugg.Name = "txtGoogleSugg";
            this.txtGoogleSugg.Size = new System.Drawing.Size(169, 22);
            this.txtGoogleSugg.TabIndex = 5;
            this.txtGoogleSugg.TextChanged += new System.EventHandler(this.txtGoogleSugg_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 20);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(178, 16);
            this.label2.TabIndex = 0;
            this.label2.Text = "Type for Symbol suggestion:";
            // 
            // btnAddGoogle
            // 
            this.btnAddGoogle.Location = new System.Drawing.Point(12, 308);
            this.btnAddGoogle.Margin = new System.Windows.Forms.Padding(4);
            this.btnAddGoogle.Name = "btnAddGoogle";
            this.btnAddGoogle.Size = new System.Drawing.Size(100, 28);
            this.btnAddGoogle.TabIndex = 4;
            this.btnAddGoogle.Text = "Add";
            this.btnAddGoogle.UseVisualStyleBackColor = true;
            this.btnAddGoogle.Click += new System.EventHandler(this.btnAddGoogle_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtPair);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.btnAddFx);
            this.groupBox3.Location = new System.Drawing.Point(16, 284);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox3.Size = new System.Drawing.Size(383, 74);
            this.groupBox3.TabIndex = 8;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "FOREX";
            this.groupBox3.Visible = false;
            // 
            // txtPair
            // 
            this.txtPair.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPair.Location = new System.Drawing.Point(97, 23);
            this.txtPair.Margin = new System.Windows.Forms.Padding(4);
            this.txtPair.Name = "txtPair";
            this.txtPair.Size = new System.Drawing.Size(111, 22);
            this.txtPair.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(23, 27);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 16);
            this.label3.TabIndex = 0;
            this.label3.Text = "Pair";
            // 
            // btnAddFx
            // 
            this.btnAddFx.Location = new System.Drawing.Point(232, 23);
            this.btnAddFx.Margin = new System.Windows.Forms.Padding(4);
            this.btnAddFx.Name = "btnAddFx";
            this.btnAddFx.Size = new System.Drawing.Size(100, 28);
            this.btnAddFx.TabIndex = 4;
            this.btnAddFx.Text = "Add";
            this.btnAddFx.UseVisualStyleBackColor = true;
            this.btnAddFx.Click += new System.EventHandler(this.btnAddFx_Click);
            // 
            // addSymbol
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(644, 390);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimizeBox = false;
            this.Name = "addSymbol";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add Symbol from Data Feed:";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private void btnAddFx_Click(object sender, EventArgs e)
        {
            // The form closes with feed "MyFx" only when yr.ChkFx accepts the typed pair.
            // Otherwise it stays open without a message.
            if (yr.ChkFx(txtPair.Text))
            {
                sSymb = txtPair.Text;
                sDataFeed = "MyFx";
                Close();
            }
        }

        private void txtSymbol_TextChanged(object sender, EventArgs e)
        {
            lstYahooSugg.Items.Clear();
            // Runs the async lookup on a thread-pool thread and blocks on Result until suggestions
            // arrive. Because its continuations never need the UI thread, the wait does not stall
            // on them.
            List<Suggestion> suggestions = Task.Run(async () => await symbolSuggestionService.GetSymbols(txtSymbol.Text)).Result;

            // Stored in yr so btnOK_Click can map the selected row back to its suggestion.
            yr.suggestionList = suggestions;

            foreach (Suggestion e1 in suggestions)
            {
                if (e1.exchange != null && e1.symbol != null)
                {
                    string s1 = e1.symbol;
                    // Rows show symbol and type, e.g. symbol "ABC" with type "ETF" shows as "ABC -
                    // ETF".
                    if (e1.type != null) s1 = s1 + " - " + e1.type;
                    lstYahooSugg.Items.Add(s1);
                }

            }
        }

        /// <summary>
        /// Fills the Yahoo list through yr.YahooSymbolLookup instead of the suggestion service,
        /// labelling rows with symbol and name. A null return is taken as success.
        /// </summary>
        private void txtSymbol_TextChanged_old(object sender, EventArgs e)
        {

            lstYahooSugg.Items.Clear();
            string s = yr.YahooSymbolLookup(txtSymbol.Text);
            if (s == null)
            {
                foreach (Suggestion e1 in yr.suggestionList)
                {
                    if (e1.exchange != null && e1.symbol != null)
                    {
                        string s1 = e1.symbol;
                        if (e1.name != null) s1 = s1 + " - " + e1.name;
                        lstYahooSugg.Items.Add(s1);
                    }

                }
            }
            else MessageBox.Show(s, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
        }
    }
}
