/*
 * Displays counters and a progress bar for a running fill, refreshed on a 100 ms timer rather than
 * on each row. A run writes the row index into progressBar1.Tag and the tick turns it into the bar
 * value, so the row work and the repainting stay apart. okbtn starts disabled, and the window has
 * no title-bar controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MySqlFiller
{
    /// <summary>
    /// Progress of a FILL run. The run in ImportWizard reaches the labels, progressBar1 and okbtn
    /// by name, and stops after the current row once this form's BackColor is Pink.
    /// </summary>
    public class Statform : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label0;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button okbtn;
        private System.Windows.Forms.Button stopbtn;
        private System.Windows.Forms.Timer timer1;

        public Statform(int rows)
        {
            InitializeComponent();
            // Maximum must be set before any tick, since the tick clamps the bar value to it.
            this.progressBar1.Maximum = rows;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Tag holds the 0-based index of the row just processed.
            if (this.progressBar1.Tag != null)
            {
                // Example: Tag 9 with Maximum 10 shows 10, and Tag 15 also shows 10 instead of
                // throwing on a value past Maximum.
                this.progressBar1.Value = Math.Min(Convert.ToInt32(this.progressBar1.Tag) + 1, this.progressBar1.Maximum);
            }
        }

        private void stopbtn_Click(object sender, EventArgs e)
        {
            this.BackColor = Color.Pink;
        }

        private void okbtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label0 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.okbtn = new System.Windows.Forms.Button();
            this.stopbtn = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            this.label0.Location = new System.Drawing.Point(12, 12);
            this.label0.Name = "label0";
            this.label0.Size = new System.Drawing.Size(200, 20);
            this.label0.Text = "Inserted Rows:0";
            this.label1.Location = new System.Drawing.Point(12, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(200, 20);
            this.label1.Text = "Incorrect Data:0";
            this.label2.Location = new System.Drawing.Point(12, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(200, 20);
            this.label2.Text = "Duplicated:0";
            this.label3.Location = new System.Drawing.Point(12, 78);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(200, 20);
            this.label3.Text = "Empty rows:0";
            this.progressBar1.Location = new System.Drawing.Point(12, 104);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(300, 20);
            this.okbtn.Enabled = false;
            this.okbtn.Location = new System.Drawing.Point(237, 134);
            this.okbtn.Name = "okbtn";
            this.okbtn.Size = new System.Drawing.Size(75, 23);
            this.okbtn.Text = "OK";
            this.okbtn.Click += new System.EventHandler(this.okbtn_Click);
            this.stopbtn.Location = new System.Drawing.Point(12, 134);
            this.stopbtn.Name = "stopbtn";
            this.stopbtn.Size = new System.Drawing.Size(75, 23);
            this.stopbtn.Text = "Stop";
            this.stopbtn.Click += new System.EventHandler(this.stopbtn_Click);
            this.timer1.Enabled = true;
            this.timer1.Interval = 100;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            this.ClientSize = new System.Drawing.Size(324, 169);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.label0, this.label1, this.label2, this.label3, this.progressBar1, this.okbtn, this.stopbtn });
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Statform";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "0 Rows processed";
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
