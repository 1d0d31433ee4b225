/*
 * Edits the MySQL connection settings kept in Settings.Default. The constructor copies the stored
 * values into the boxes. okbtn_Click copies them back, builds connStr from the values just stored,
 * saves everything at once and closes with OK. Cancel writes nothing.
 */
using System;
using System.Windows.Forms;
using MySqlFiller.Properties;

namespace MySqlFiller
{
    /// <summary>
    /// Connection settings. OK stores them and the connection string that the main window
    /// compares with the one it last used.
    /// </summary>
    public class config : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox Mysqlserver;
        private System.Windows.Forms.NumericUpDown Mysqlport;
        private System.Windows.Forms.TextBox Mysqluserid;
        private System.Windows.Forms.TextBox Mysqlpassword;
        private System.Windows.Forms.TextBox Mysqldatabase;
        private System.Windows.Forms.Button okbtn;
        private System.Windows.Forms.Button cancelbtn;

        public config()
        {
            InitializeComponent();
            this.Mysqlserver.Text = Settings.Default.Mysqlserver;
            // InitializeComponent raises the port box's Maximum to 65535. Its default limit of 100
            // would make a stored 3306 throw, so this line must stay after that call.
            this.Mysqlport.Value = Settings.Default.Mysqlport;
            this.Mysqluserid.Text = Settings.Default.Mysqluserid;
            this.Mysqlpassword.Text = Settings.Default.Mysqlpassword;
            this.Mysqldatabase.Text = Settings.Default.Mysqldatabase;
        }

        private void okbtn_Click(object sender, EventArgs e)
        {
            Settings.Default.Mysqlserver = this.Mysqlserver.Text;
            // The cast loses nothing, as the box holds only whole numbers from 0 to 65535.
            Settings.Default.Mysqlport = (int)this.Mysqlport.Value;
            Settings.Default.Mysqluserid = this.Mysqluserid.Text;
            Settings.Default.Mysqlpassword = this.Mysqlpassword.Text;
            Settings.Default.Mysqldatabase = this.Mysqldatabase.Text;
            // The same form as ImportWizard_Load builds: the database is followed by ";".
            Settings.Default.connStr = "server=" + Settings.Default.Mysqlserver + ";user id=" + Settings.Default.Mysqluserid + "; password=" + Settings.Default.Mysqlpassword + "; database=" + Settings.Default.Mysqldatabase + "; Connection Timeout=4; port=" + Settings.Default.Mysqlport.ToString();
            // Save comes after every assignment, connStr included, so one save writes them all.
            Settings.Default.Save();
            // okbtn has no DialogResult of its own; setting it here closes the dialog.
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.Mysqlserver = new System.Windows.Forms.TextBox();
            this.Mysqlport = new System.Windows.Forms.NumericUpDown();
            this.Mysqluserid = new System.Windows.Forms.TextBox();
            this.Mysqlpassword = new System.Windows.Forms.TextBox();
            this.Mysqldatabase = new System.Windows.Forms.TextBox();
            this.okbtn = new System.Windows.Forms.Button();
            this.cancelbtn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.Mysqlport)).BeginInit();
            this.SuspendLayout();
            // 
            // labels
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Size = new System.Drawing.Size(80, 20);
            this.label1.Text = "Server:";
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Size = new System.Drawing.Size(80, 20);
            this.label2.Text = "Port:";
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Size = new System.Drawing.Size(80, 20);
            this.label3.Text = "User id:";
            this.label4.Location = new System.Drawing.Point(12, 93);
            this.label4.Size = new System.Drawing.Size(80, 20);
            this.label4.Text = "Password:";
            this.label5.Location = new System.Drawing.Point(12, 119);
            this.label5.Size = new System.Drawing.Size(80, 20);
            this.label5.Text = "Database:";
            // 
            // boxes
            // 
            this.Mysqlserver.Location = new System.Drawing.Point(98, 12);
            this.Mysqlserver.Name = "Mysqlserver";
            this.Mysqlserver.Size = new System.Drawing.Size(180, 20);
            this.Mysqlport.Location = new System.Drawing.Point(98, 38);
            this.Mysqlport.Maximum = 65535;
            this.Mysqlport.Name = "Mysqlport";
            this.Mysqlport.Size = new System.Drawing.Size(80, 20);
            this.Mysqluserid.Location = new System.Drawing.Point(98, 64);
            this.Mysqluserid.Name = "Mysqluserid";
            this.Mysqluserid.Size = new System.Drawing.Size(180, 20);
            this.Mysqlpassword.Location = new System.Drawing.Point(98, 90);
            this.Mysqlpassword.Name = "Mysqlpassword";
            this.Mysqlpassword.PasswordChar = '*';
            this.Mysqlpassword.Size = new System.Drawing.Size(180, 20);
            this.Mysqldatabase.Location = new System.Drawing.Point(98, 116);
            this.Mysqldatabase.Name = "Mysqldatabase";
            this.Mysqldatabase.Size = new System.Drawing.Size(180, 20);
            // 
            // okbtn
            // 
            this.okbtn.Location = new System.Drawing.Point(203, 150);
            this.okbtn.Name = "okbtn";
            this.okbtn.Size = new System.Drawing.Size(75, 23);
            this.okbtn.Text = "OK";
            this.okbtn.Click += new System.EventHandler(this.okbtn_Click);
            // 
            // cancelbtn
            // 
            this.cancelbtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelbtn.Location = new System.Drawing.Point(12, 150);
            this.cancelbtn.Name = "cancelbtn";
            this.cancelbtn.Size = new System.Drawing.Size(75, 23);
            this.cancelbtn.Text = "Cancel";
            // 
            // config
            // 
            this.AcceptButton = this.okbtn;
            this.CancelButton = this.cancelbtn;
            this.ClientSize = new System.Drawing.Size(290, 185);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.label2, this.label3, this.label4, this.label5, this.Mysqlserver, this.Mysqlport, this.Mysqluserid, this.Mysqlpassword, this.Mysqldatabase, this.okbtn, this.cancelbtn });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = global::MySqlFiller.Properties.Resources.bar_chart_2;
            this.Name = "config";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DB connection settings";
            ((System.ComponentModel.ISupportInitialize)(this.Mysqlport)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
