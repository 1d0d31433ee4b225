/*
 * Fills a read-only grid with every row of one MySQL table when the form loads. Tag must hold the
 * table name before the form is shown, because Load uses it for both the title and the query.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace MySqlFiller
{
    /// <summary>
    /// Shows the rows of the table whose name the caller puts in Tag.
    /// </summary>
    public class Tableview : System.Windows.Forms.Form
    {
        private System.Windows.Forms.DataGridView dataGridView1;

        public Tableview()
        {
            InitializeComponent();
        }

        private void Tableview_Load(object sender, EventArgs e)
        {
            this.Text = this.Tag.ToString();
            // A null connection leaves the grid empty; dbconnector has shown the error already.
            MySqlConnection conn = dbconnector.getconn();
            if (conn != null)
            {
                DataTable rows = new DataTable();
                // Doubling backticks keeps the name one quoted identifier: a`b becomes `a``b`.
                MySqlDataAdapter adapter = new MySqlDataAdapter("SELECT * FROM `" + this.Tag.ToString().Replace("`", "``") + "`", conn);
                adapter.Fill(rows);
                adapter.Dispose();
                this.dataGridView1.DataSource = rows;
            }
        }

        private void InitializeComponent()
        {
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.Ivory;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.ClientSize = new System.Drawing.Size(640, 400);
            this.Controls.Add(this.dataGridView1);
            this.Icon = global::MySqlFiller.Properties.Resources.cellicon;
            this.Name = "Tableview";
            this.Load += new System.EventHandler(this.Tableview_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
