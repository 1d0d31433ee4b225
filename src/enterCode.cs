/*
 * Takes a registration code, saves it and asks excelconn.license to check it. The code is saved
 * first because license reads it from Settings.Default and not from an argument. Only a result of
 * 5 keeps the code; any other result clears it.
 */
using System;
using System.Windows.Forms;
using MySqlFiller.Properties;

namespace MySqlFiller
{
    /// <summary>
    /// Shows the program id and takes a registration code, which the licence server must
    /// confirm through excelconn.license().
    /// </summary>
    public class enterCode : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox programbox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox codebox;
        private System.Windows.Forms.Button okbtn;
        private System.Windows.Forms.Button cancelbtn;

        public enterCode()
        {
            InitializeComponent();
            this.programbox.Text = Settings.Default.program;
        }

        private void okbtn_Click(object sender, EventArgs e)
        {
            // A blank or all-space code does nothing and leaves the dialog open.
            if (this.codebox.Text.Trim() == "")
            {
                return;
            }
            Settings.Default.regcode = this.codebox.Text.Trim();
            Settings.Default.Save();
            if (excelconn.license() == 5)
            {
                MessageBox.Show("The program is registered. Please restart it.");
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                // Clearing and saving the code stops later license calls from sending it to the
                // server again.
                Settings.Default.regcode = "";
                Settings.Default.Save();
                MessageBox.Show("The registration code was refused.");
            }
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.programbox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.codebox = new System.Windows.Forms.TextBox();
            this.okbtn = new System.Windows.Forms.Button();
            this.cancelbtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Size = new System.Drawing.Size(110, 20);
            this.label1.Text = "Program id:";
            this.programbox.Location = new System.Drawing.Point(125, 12);
            this.programbox.Name = "programbox";
            this.programbox.ReadOnly = true;
            this.programbox.Size = new System.Drawing.Size(200, 20);
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Size = new System.Drawing.Size(110, 20);
            this.label2.Text = "Registration code:";
            this.codebox.Location = new System.Drawing.Point(125, 38);
            this.codebox.Name = "codebox";
            this.codebox.Size = new System.Drawing.Size(200, 20);
            this.okbtn.Location = new System.Drawing.Point(250, 72);
            this.okbtn.Name = "okbtn";
            this.okbtn.Size = new System.Drawing.Size(75, 23);
            this.okbtn.Text = "OK";
            this.okbtn.Click += new System.EventHandler(this.okbtn_Click);
            this.cancelbtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelbtn.Location = new System.Drawing.Point(12, 72);
            this.cancelbtn.Name = "cancelbtn";
            this.cancelbtn.Size = new System.Drawing.Size(75, 23);
            this.cancelbtn.Text = "Cancel";
            this.AcceptButton = this.okbtn;
            this.CancelButton = this.cancelbtn;
            this.ClientSize = new System.Drawing.Size(340, 107);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.programbox, this.label2, this.codebox, this.okbtn, this.cancelbtn });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = global::MySqlFiller.Properties.Resources.bar_chart_2;
            this.Name = "enterCode";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Enter Registration Code";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
