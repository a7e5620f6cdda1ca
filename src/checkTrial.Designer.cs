using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ChebTrendWin
{
    public class checkTrial : System.Windows.Forms.Form
    {
        public string info;
        private System.Windows.Forms.Button btnContinue;
        private System.Windows.Forms.Button btnBuy;
        private Label text;
        private WebBrowser webPayPal;
        public bool allowToContinue = false;
        private System.ComponentModel.IContainer components = null;
        private string sID;

        public checkTrial()
        {
            InitializeComponent();
        }
        public void SetText(string txt)
        {
            string[] lines = txt.Split(new[] { "\n" }, StringSplitOptions.RemoveEmptyEntries);
            if (lines[0].Contains("ERROR"))
            {
                text.Text = lines[1];
                allowToContinue = false;
                btnContinue.Text = "Back";
                info = lines[1];
                webPayPal.Visible = false;
            }
            else if (lines[0].Contains("INFO"))
            {
                text.Text = lines[1];
                allowToContinue = true;
                info = lines[1];
                if (lines.Length > 2) sID = lines[2];
            }
            else if (lines[0].Contains("TRIALEND"))
            {
                text.Text = lines[1];
                allowToContinue = false;
                btnContinue.Text = "Back";
                info = lines[1];
                if (lines.Length > 2) sID = lines[2];
            }
            else
            {
                allowToContinue = true;
                text.Text = txt;
                info = txt;
            }
            if(lines.Length > 2) webPayPal.Url = new Uri(String.Format("http://trendcharts.example/cheb4win/paypal.php?id={0}",sID));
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
            this.btnContinue = new System.Windows.Forms.Button();
            this.btnBuy = new System.Windows.Forms.Button();
            this.text = new System.Windows.Forms.Label();
            this.webPayPal = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // btnContinue
            // 
            this.btnContinue.Location = new System.Drawing.Point(12, 55);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new System.Drawing.Size(75, 23);
            this.btnContinue.TabIndex = 0;
            this.btnContinue.Text = "Continue";
            this.btnContinue.UseVisualStyleBackColor = true;
            this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
            // 
            // btnBuy
            // 
            this.btnBuy.Location = new System.Drawing.Point(12, 84);
            this.btnBuy.Name = "btnBuy";
            this.btnBuy.Size = new System.Drawing.Size(75, 23);
            this.btnBuy.TabIndex = 1;
            this.btnBuy.Text = "Buy for 15$";
            this.btnBuy.UseVisualStyleBackColor = true;
            this.btnBuy.Visible = false;
            this.btnBuy.Click += new System.EventHandler(this.btnBuy_Click);
            // 
            // text
            // 
            this.text.AutoSize = true;
            this.text.Location = new System.Drawing.Point(12, 27);
            this.text.Name = "text";
            this.text.Size = new System.Drawing.Size(376, 13);
            this.text.TabIndex = 2;
            this.text.Text = "                                                                                " +
    "                                           ";
            // 
            // webPayPal
            // 
            this.webPayPal.CausesValidation = false;
            this.webPayPal.Location = new System.Drawing.Point(93, 55);
            this.webPayPal.MinimumSize = new System.Drawing.Size(20, 20);
            this.webPayPal.Name = "webPayPal";
            this.webPayPal.ScriptErrorsSuppressed = true;
            this.webPayPal.Size = new System.Drawing.Size(291, 52);
            this.webPayPal.TabIndex = 3;
            this.webPayPal.Url = new System.Uri("http://trendcharts.example/cheb4win/paypal.php", System.UriKind.Absolute);
            this.webPayPal.Navigated += new System.Windows.Forms.WebBrowserNavigatedEventHandler(this.webPayPal_Navigated);
            this.webPayPal.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.webPayPal_Navigating);
            // 
            // checkTrial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(388, 108);
            this.ControlBox = false;
            this.Controls.Add(this.webPayPal);
            this.Controls.Add(this.text);
            this.Controls.Add(this.btnBuy);
            this.Controls.Add(this.btnContinue);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "checkTrial";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private void btnContinue_Click(object sender, EventArgs e)
        {
             Close();
        }

        private void btnBuy_Click(object sender, EventArgs e)
        {
        }

        private void webPayPal_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
           Cursor.Current = Cursors.Default;

           if (e.Url.AbsoluteUri == "http://trendcharts.example/cheb4win/cancel.htm")
           {
              allowToContinue = false;
              Close();

           }
           else if (e.Url.AbsoluteUri == "http://trendcharts.example/cheb4win/success.php")
           {
              allowToContinue = true;
              Close();
           }
        }

        private void webPayPal_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (e.Url.AbsoluteUri == "https://www.paypal.com/cgi-bin/webscr" ||
                e.Url.AbsoluteUri == "https://www.sandbox.paypal.com/cgi-bin/webscr")
            {
                WindowState = FormWindowState.Maximized;
                MinimumSize = Size;
                MaximumSize = Size;
                webPayPal.Height = Height - webPayPal.Top - 5;
                webPayPal.Width = Width - webPayPal.Left - 5;
            }
        }
    }
}
