/*
 * Creates a MySQL database from a typed name through dbconnector.singleins, and on success hands
 * the name back to the caller in Tag.
 */
using System;
using System.Windows.Forms;

namespace MySqlFiller
{
    /// <summary>
    /// Creates a database. On OK the caller reads the new database's name from Tag.
    /// </summary>
    public class NewDatabase : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox dbname;
        private System.Windows.Forms.Button okbtn;
        private System.Windows.Forms.Button cancelbtn;

        public NewDatabase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Backticks in the name are doubled so it stays one quoted identifier: my`db is sent as
        /// CREATE DATABASE `my``db`.
        /// </summary>
        private void okbtn_Click(object sender, EventArgs e)
        {
            // Only "Inserted:" counts as success; any other text is shown and the dialog stays
            // open, as in NewTable.
            string resultinfo = dbconnector.singleins("CREATE DATABASE `" + this.dbname.Text.Replace("`", "``") + "`");
            if (resultinfo == "Inserted:")
            {
                // Tag gets the name as typed, not the escaped form sent to the server.
                this.Tag = this.dbname.Text;
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show(resultinfo);
            }
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.dbname = new System.Windows.Forms.TextBox();
            this.okbtn = new System.Windows.Forms.Button();
            this.cancelbtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Size = new System.Drawing.Size(100, 20);
            this.label1.Text = "Database name:";
            this.dbname.Location = new System.Drawing.Point(115, 12);
            this.dbname.Name = "dbname";
            this.dbname.Size = new System.Drawing.Size(160, 20);
            this.okbtn.Location = new System.Drawing.Point(200, 45);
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
            this.ClientSize = new System.Drawing.Size(290, 80);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.dbname, this.okbtn, this.cancelbtn });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = global::MySqlFiller.Properties.Resources.bar_chart_2;
            this.Name = "NewDatabase";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Create new database";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
