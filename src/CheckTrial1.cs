/*
 * Shows a status message from a text block and records whether the caller may go on. SetText reads
 * a marker on the first line: ERROR and TRIALEND block continuing and relabel the button "Back",
 * while INFO or unmarked text allow it. The caller reads allowToContinue and info after the form
 * closes. CloseFromBrowser sets the flag directly instead.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace ChebTrendWin
{
    public class CheckTrial1 : Form
    {
        public string info;
        private System.ComponentModel.IContainer components = null;

        public CheckTrial1()
        {
            InitializeComponent();
        }

        private void CheckTrial1_FormClosing(object sender, FormClosingEventArgs e)
        {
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
        private void InitializeComponent()
        {
            this.text = new System.Windows.Forms.Label();
            this.btnBuy = new System.Windows.Forms.Button();
            this.btnContinue = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // text
            // 
            this.text.AutoSize = true;
            this.text.Location = new System.Drawing.Point(12, 9);
            this.text.Name = "text";
            this.text.Size = new System.Drawing.Size(376, 13);
            this.text.TabIndex = 5;
            this.text.Text = "                                                                                " +
    "                                           ";
            // 
            // btnBuy
            // 
            this.btnBuy.Location = new System.Drawing.Point(12, 66);
            this.btnBuy.Name = "btnBuy";
            this.btnBuy.Size = new System.Drawing.Size(75, 23);
            this.btnBuy.TabIndex = 4;
            this.btnBuy.Text = "Buy for 15$";
            this.btnBuy.UseVisualStyleBackColor = true;
            this.btnBuy.Visible = false;
            this.btnBuy.Click += new System.EventHandler(this.btnBuy_Click);
            // 
            // btnContinue
            // 
            this.btnContinue.Location = new System.Drawing.Point(12, 37);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new System.Drawing.Size(75, 23);
            this.btnContinue.TabIndex = 3;
            this.btnContinue.Text = "Continue";
            this.btnContinue.UseVisualStyleBackColor = true;
            this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
            // 
            // CheckTrial1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(456, 148);
            this.ControlBox = false;
            this.Controls.Add(this.text);
            this.Controls.Add(this.btnBuy);
            this.Controls.Add(this.btnContinue);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CheckTrial1";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CheckTrial1_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label text;
        private System.Windows.Forms.Button btnBuy;
        private System.Windows.Forms.Button btnContinue;

        private void btnContinue_Click(object sender, EventArgs e)
        {
            Close();
        }


        private void btnBuy_Click(object sender, EventArgs e)
        {
        }


        public void SetText(string txt)
        {
            // Splitting on \n drops empty lines, so "ERROR\n\nNo key" gives lines[1] == "No key".
            // A marked first line needs a second non-empty line, and a third line, if present, is
            // kept in sID.
            string[] lines = txt.Split(new[] { "\n" }, StringSplitOptions.RemoveEmptyEntries);
            // Markers are found with Contains on the first line only, and ERROR is tested first. A
            // first line holding both ERROR and INFO therefore takes this branch.
            if (lines[0].Contains("ERROR"))
            {
                text.Text = lines[1];
                allowToContinue = false;
                btnContinue.Text = "Back";
                info = lines[1];
            }
            else if (lines[0].Contains("INFO"))
            {
                text.Text = lines[1];
                allowToContinue = true;
                info = lines[1];
                if(lines.Length > 2) sID = lines[2];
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
                // Text with no known marker is shown whole, newlines included, and lets the caller
                // proceed.
                allowToContinue = true;
                text.Text = txt;
                info = txt;
            }
        }

        /// <summary>
        /// Overrides whatever flag SetText chose, then closes, so the caller sees the value given
        /// here.
        /// </summary>
        public void CloseFromBrowser(bool _allowToContinue)
        {
            allowToContinue = _allowToContinue;
            Close();
        }

        private string sID;
        public bool allowToContinue = false;

    }
}
