/*
 * Asks for a separator string: okbtn_Click copies the text box, possibly empty, into Tag before
 * setting DialogResult to OK. Enter triggers okbtn as AcceptButton, and Escape triggers cancelbtn,
 * whose DialogResult is Cancel.
 */
using System;
using System.Windows.Forms;

namespace MySqlFiller
{
    /// <summary>
    /// Asks for the separator of a custom delimited file. On OK the caller reads it from Tag.
    /// </summary>
    public class separatordialog : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox separatorbox;
        private System.Windows.Forms.Button okbtn;
        private System.Windows.Forms.Button cancelbtn;

        public separatordialog()
        {
            InitializeComponent();
        }

        private void okbtn_Click(object sender, EventArgs e)
        {
            this.Tag = this.separatorbox.Text;
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.separatorbox = new System.Windows.Forms.TextBox();
            this.okbtn = new System.Windows.Forms.Button();
            this.cancelbtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Size = new System.Drawing.Size(70, 20);
            this.label1.Text = "Separator:";
            this.separatorbox.Location = new System.Drawing.Point(85, 12);
            this.separatorbox.Name = "separatorbox";
            this.separatorbox.Size = new System.Drawing.Size(60, 20);
            this.okbtn.Location = new System.Drawing.Point(130, 45);
            this.okbtn.Name = "okbtn";
            this.okbtn.Size = new System.Drawing.Size(75, 23);
            this.okbtn.Text = "OK";
            this.okbtn.Click += new System.EventHandler(this.okbtn_Click);
            this.cancelbtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelbtn.Location = new System.Drawing.Point(12, 45);
            this.cancelbtn.Name = "cancelbtn";
            this.cancelbtn.Size = new System.Drawing.Size(75, 23);
            this.cancelbtn.Text = "Cancel";
            this.AcceptButton = this.okbtn;
            this.CancelButton = this.cancelbtn;
            this.ClientSize = new System.Drawing.Size(220, 80);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.separatorbox, this.okbtn, this.cancelbtn });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "separatordialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Custom Delimited";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
