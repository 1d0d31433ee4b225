/*
 * Loads a spreadsheet or delimited text file into the grid, shows the current MySQL database as a
 * tree of tables and columns, lets the user map grid columns to the fields of one table, and then
 * inserts every grid row into that table on a background worker. A mapping is stored only in the
 * grid's column header text, in the form "-->table[field]", and in the image indices of the tree
 * nodes. The worker reads those headers and the column node text, and reports each row's result
 * back to the form thread, which colours cells and keeps counts. Several handlers rewrite the
 * connection string in Settings.Default and read the current database name back out of it. The
 * tree is rebuilt after any change to the schema, and each rebuild drops the mapping state.
 */
namespace MySqlFiller
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Management;
    using System.Windows.Forms;
    using MySql.Data.MySqlClient;
    using MySqlFiller.Properties;

    public partial class ImportWizard : Form
    {
        /// <summary>
        /// Filter index picked in the open dialog, in the fixed filter order: 1 Excel, 2 comma csv,
        /// 3 semicolon csv, 4 tab text, 5 custom delimiter. It decides whether a sheet name is
        /// passed to excelconn.gettable and whether the separator dialog is shown.
        /// </summary>
        private int FileIndex;
        private string FileName = "";
        private IContainer components;
        private BackgroundWorker backgroundWorker1;
        /// <summary>
        /// The four counters are reset by fillbtn_Click and incremented only in
        /// backgroundWorker1_ProgressChanged, on the form thread.
        /// </summary>
        private int goodrecords;
        private int incorrect;
        private int duplicated;
        private int ignored;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        /// <summary>
        /// Set only from the custom separator dialog (filter index 5) and cleared each time a new
        /// file is opened, so the other file types always pass an empty separator.
        /// </summary>
        private string separator = "";
        private Label label1;
        private Label label2;
        /// <summary>
        /// Licence code that ImportWizard_Load acts on: 1 first use, 2 expired, 5 registered, 0
        /// unregistered. Any value other than 5 caps a fill run at 30 inserted rows.
        /// </summary>
        private int license = excelconn.license();
        private Label label4;
        private DataGridView fileview;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripComboBox sheetselector;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolStripButton4;
        private MenuStrip menuStrip1;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton Reloadbtn;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem addTableToolStripMenuItem;
        private ToolStripSplitButton toolStripButton3;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripMenuItem toolStripMenuItem5;
        private TreeView DBschema;
        private ToolStripButton toolStripButton7;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem copyTableToolStripMenuItem;
        private ToolStripTextBox toolStripTextBox1;
        private ToolStripMenuItem copyToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripMenuItem newNameToolStripMenuItem;
        private ToolStripTextBox toolStripTextBox2;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripMenuItem renameToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripLabel toolStripLabel1;
        private ToolStripLabel toolStripLabel2;
        private ToolStripDropDownButton toolStripButton5;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ToolStripMenuItem enterToolStripMenuItem;
        private ToolStripMenuItem getRegistrationKeyToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStripSeparator toolStripSeparator15;
        private ImageList imageList1;
        /// <summary>
        /// Name of the table that owns the current column mappings, or empty when nothing is
        /// mapped. All mapped columns must belong to this table, and the INSERT statements target
        /// it.
        /// </summary>
        private string selectedtable = "";
        /// <summary>
        /// Connection string the form last acted on. configfrm_disposed compares it with
        /// Settings.Default.connStr to detect a change and reload.
        /// </summary>
        private string connStr = Settings.Default.connStr;
        /// <summary>
        /// Replaced at the start of every fill run. A pink BackColor also works as the stop signal
        /// that the worker thread checks after each row.
        /// </summary>
        private Form statform = new Statform(100);
        private Form tableview = new Tableview();
        private Form newtablefrm = new NewTable();
        private Form newdbfrm = new NewDatabase();
        /// <summary>
        /// Scratch values for backgroundWorker1_ProgressChanged: the latest row result and the
        /// colour chosen for that row's mapped cells.
        /// </summary>
        private string rowresult = "";
        private Color cellcolor = Color.Empty;

        public ImportWizard()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Starts with the sheet selector, the FILL button and the mapping labels off. It then
        /// applies the licence state and connects only when a database name was saved and the trial
        /// has not expired.
        /// </summary>
        private void ImportWizard_Load(object sender, EventArgs e)
        {
            this.sheetselector.Enabled = false;
            this.toolStripButton4.Enabled = false;
            this.label1.Visible = false;
            this.label4.Visible = false;
            this.fileview.ColumnHeadersDefaultCellStyle.BackColor = Color.White;
            if (this.license == 1)
            {
                this.configbtn_Click("first", e);
                this.Text = this.Text + " First Use";
            }
            if (this.license == 2)
            {
                MessageBox.Show("Trial Period Expired!");
                this.Text = this.Text + " Trial period expired! Please Enter Registration Code";
                this.toolStripButton1.Enabled = false;
                this.toolStripButton2.Enabled = false;
                this.toolStripButton3.Enabled = false;
                this.toolStripButton7.Enabled = false;
                this.DBschema.Hide();
                this.fileview.Hide();
                // With the main buttons disabled and the tree and grid hidden, the info drop-down
                // is opened, so only its About and registration items stay usable.
                this.toolStripButton5.ShowDropDown();
            }
            if (this.license == 5)
            {
                this.Text = this.Text + " Registered version.";
                this.enterToolStripMenuItem.Enabled = false;
                this.getRegistrationKeyToolStripMenuItem.Enabled = false;
            }
            if (this.license == 0)
            {
                this.Text = this.Text + " Unregistered.";
            }
            if ((Settings.Default.Mysqldatabase.Length > 0) && (this.license != 2))
            {
                // Builds the connection string from the saved server, user, password, database and
                // port, with a 4-second connection timeout. The same pattern is repeated wherever
                // the database changes.
                Settings.Default.connStr = "server=" + Settings.Default.Mysqlserver + ";user id=" + Settings.Default.Mysqluserid + "; password=" + Settings.Default.Mysqlpassword + "; database=" + Settings.Default.Mysqldatabase + "; Connection Timeout=4; port=" + Settings.Default.Mysqlport.ToString();
                this.connStr = Settings.Default.connStr;
                this.GetDBschema();
            }
        }

        /// <summary>
        /// Rebuilds the tree as three levels. The root is keyed by the database name and uses image
        /// 3 with the database context menu. Each table uses image 1 with the table menu. Each
        /// column uses image 2, and its text is "name (type, null, key, default, extra)" from the
        /// six SHOW COLUMNS values. Clearing selectedtable and disabling FILL here matters because
        /// the old nodes that carried the mapping images are gone. The grid headers are not reset
        /// here; connectbtn_Click does that.
        /// </summary>
        private void GetDBschema()
        {
            this.DBschema.Nodes.Clear();
            this.DBschema.ForeColor = Color.Black;
            this.selectedtable = "";
            this.toolStripButton4.Enabled = false;
            try
            {
                string database = Settings.Default.connStr;
                // The database name is cut out of the connection string. For "...; database=shop;
                // Connection Timeout=4; port=3306", skipping the 9 characters of "database=" gives
                // "shop; Connection...", and cutting at the first ";" leaves "shop".
                database = database.Substring(database.IndexOf("database=") + 9);
                database = database.Remove(database.IndexOf(";"));
                this.DBschema.Nodes.Add(database, "Tables in " + database, 3, 3);
                this.DBschema.Nodes[database].ContextMenuStrip = this.contextMenuStrip2;
                foreach (DataRow table in dbconnector.request("SHOW TABLES").Tables[0].Rows)
                {
                    this.DBschema.Nodes[database].Nodes.Add(table[0].ToString(), table[0].ToString(), 1, 1);
                    this.DBschema.Nodes[database].Nodes[table[0].ToString()].ContextMenuStrip = this.contextMenuStrip1;
                    foreach (DataRow column in dbconnector.request("SHOW COLUMNS FROM `" + table[0].ToString() + "`").Tables[0].Rows)
                    {
                        this.DBschema.Nodes[database].Nodes[table[0].ToString()].Nodes.Add(column[0].ToString(), column[0].ToString() + " (" + column[1].ToString() + ", " + column[2].ToString() + ", " + column[3].ToString() + ", " + column[4].ToString() + ", " + column[5].ToString() + ")", 2, 2);
                    }
                }
                this.DBschema.Nodes[database].Expand();
                // Selecting the root runs DBschema_AfterSelect down its reset branch, which puts
                // the grid back into row selection.
                this.DBschema.SelectedNode = this.DBschema.Nodes[0];
            }
            catch (Exception)
            {
                this.DBschema.Nodes.Clear();
            }
        }

        private void excelbtn_Click(object sender, EventArgs e)
        {
            // The filter order must match the FileIndex checks below, and it is passed to
            // excelconn.gettable. Only the "[default]" label moves, depending on whether the
            // culture's list separator is a comma or a semicolon.
            OpenFileDialog dialog = new OpenFileDialog {
                RestoreDirectory = true,
                Filter = "Excel Files (*.xls)|*.xls|( , ) Delimited (*.csv) [default]|*.csv|( ; ) Delimited (*.csv)|*.csv|Tab Delimited (*.txt)|*.txt|Custom Delimited (*.txt)|*.txt"
            };
            if (CultureInfo.CurrentCulture.TextInfo.ListSeparator == ",")
            {
                dialog.Filter = "Excel Files (*.xls)|*.xls|( , ) Delimited (*.csv) [default]|*.csv|( ; ) Delimited (*.csv)|*.csv|Tab Delimited (*.txt)|*.txt|Custom Delimited (*.txt)|*.txt";
            }
            else if (CultureInfo.CurrentCulture.TextInfo.ListSeparator == ";")
            {
                dialog.Filter = "Excel Files (*.xls)|*.xls|( , ) Delimited (*.csv)|*.csv|( ; ) Delimited (*.csv) [default]|*.csv|Tab Delimited (*.txt)|*.txt|Custom Delimited (*.txt)|*.txt";
            }
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                this.fileview.DataSource = null;
                this.label4.Visible = false;
                this.separator = "";
                // A new file cannot keep the old mappings, so the tree is rebuilt to clear the
                // mapping images and greying.
                if (this.selectedtable != "")
                {
                    this.GetDBschema();
                    this.selectedtable = "";
                }
                this.FileName = dialog.FileName;
                this.FileIndex = dialog.FilterIndex;
                if (this.FileIndex == 1)
                {
                    this.sheetselector.Enabled = true;
                    // The combo's values are the TABLE_NAME entries of the workbook. The list is
                    // dropped open right away, and the chosen sheet is loaded in
                    // sheetselector_DropDownClosed through RefreshTable.
                    this.sheetselector.ComboBox.DataSource = excelconn.getexceltables(this.FileName);
                    this.sheetselector.ComboBox.ValueMember = "TABLE_NAME";
                    this.sheetselector.ComboBox.DroppedDown = true;
                    this.Reloadbtn.Enabled = false;
                }
                else
                {
                    this.sheetselector.Enabled = false;
                    this.Reloadbtn.Enabled = false;
                    if (this.FileIndex == 5)
                    {
                        Form separatorfrm = new separatordialog();
                        if (separatorfrm.ShowDialog(this) == DialogResult.OK)
                        {
                            // The separator is handed back through the dialog's Tag. If the dialog
                            // is cancelled, nothing is loaded and the grid stays empty.
                            this.separator = separatorfrm.Tag.ToString();
                            separatorfrm.Dispose();
                            this.RefreshTable();
                            if (this.fileview.ColumnCount > 0)
                            {
                                this.label4.Visible = true;
                            }
                        }
                        else
                        {
                            separatorfrm.Dispose();
                        }
                    }
                    else
                    {
                        this.RefreshTable();
                        if (this.fileview.ColumnCount > 0)
                        {
                            this.label4.Visible = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Also handles the Reload button. It drops any mapping before it reloads the grid from the
        /// same file and sheet.
        /// </summary>
        private void sheetselector_DropDownClosed(object sender, EventArgs e)
        {
            if (this.selectedtable != "")
            {
                this.GetDBschema();
                this.selectedtable = "";
            }
            this.RefreshTable();
            this.fileview.Focus();
        }

        /// <summary>
        /// Clears the mapping label and the tree selection and empties the grid, then loads it
        /// again. RowHeaderSelect is set before the new columns arrive, and their default sort mode
        /// is Automatic, which ColumnHeaderSelect does not allow. On an exception only a message is
        /// shown, and Reload stays in its previous state.
        /// </summary>
        private void RefreshTable()
        {
            this.label1.Visible = false;
            this.label2.Text = "";
            this.DBschema.SelectedNode = null;
            this.fileview.DataSource = null;
            this.fileview.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
            try
            {
                if (this.FileIndex == 1)
                {
                    // For Excel files the sheet comes from the combo's SelectedValue, which is the
                    // TABLE_NAME column bound in excelbtn_Click.
                    this.fileview.DataSource = excelconn.gettable(this.FileName, this.sheetselector.ComboBox.SelectedValue.ToString(), this.FileIndex, this.separator);
                }
                else
                {
                    this.fileview.DataSource = excelconn.gettable(this.FileName, "", this.FileIndex, this.separator);
                }
                this.Reloadbtn.Enabled = true;
            }
            catch (Exception exception)
            {
                MessageBox.Show("Error: " + exception.Message);
            }
            if (this.fileview.ColumnCount > 0)
            {
                this.label4.Visible = true;
            }
        }

        /// <summary>
        /// Full reset after a schema change: the tree is rebuilt, and every grid header goes back
        /// to its column Name. That removes every "--&gt;" mark and the lavender shading, and
        /// sorting is turned back on.
        /// </summary>
        private void connectbtn_Click(object sender, EventArgs e)
        {
            this.GetDBschema();
            this.fileview.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
            foreach (DataGridViewColumn column in this.fileview.Columns)
            {
                column.HeaderText = column.Name;
                column.DefaultCellStyle.BackColor = Color.White;
                column.SortMode = DataGridViewColumnSortMode.Automatic;
            }
        }

        private void configbtn_Click(object sender, EventArgs e)
        {
            // The dialog is modal, so the change check below runs only after it closes. The sender
            // values passed along are not read by the handlers called.
            new config().ShowDialog();
            this.configfrm_disposed("fff", e);
        }

        /// <summary>
        /// Acts only if the connection string really changed. Tag "0" makes the database drop-down
        /// rebuild its list on its next opening. The cached NewTable and NewDatabase forms are
        /// disposed.
        /// </summary>
        private void configfrm_disposed(object sender, EventArgs e)
        {
            if (this.connStr != Settings.Default.connStr)
            {
                this.connStr = Settings.Default.connStr;
                this.toolStripButton3.Tag = "0";
                this.connectbtn_Click(sender, e);
                this.newtablefrm.Dispose();
                this.newdbfrm.Dispose();
            }
        }

        /// <summary>
        /// Mapping mode is entered only for a column node, that is, one whose image is not 1
        /// (table), 3 (root) or 10 (table with mappings), and only while the grid has columns. Any
        /// other node, or an empty grid, takes the reset branch at the end.
        /// </summary>
        private void DBschema_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (((this.DBschema.SelectedNode.ImageIndex != 1) && (this.DBschema.SelectedNode.ImageIndex != 3)) && ((this.DBschema.SelectedNode.ImageIndex != 10) && (this.fileview.Columns.Count > 0)))
            {
                // A column of a different table than the one already mapped cannot be chosen. Its
                // selected image is set back to 2 and the grid stays in row selection.
                if ((this.selectedtable != "") && (this.DBschema.SelectedNode.Parent.Name != this.selectedtable))
                {
                    this.DBschema.SelectedNode.SelectedImageIndex = 2;
                    this.label1.Visible = false;
                    if (this.fileview.ColumnCount > 0)
                    {
                        this.label4.Visible = true;
                    }
                    this.label2.Text = "";
                    this.fileview.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
                    foreach (DataGridViewColumn column in this.fileview.Columns)
                    {
                        column.SortMode = DataGridViewColumnSortMode.Automatic;
                    }
                }
                else
                {
                    this.DBschema.SelectedNode.SelectedImageIndex = 9;
                    this.label1.Visible = true;
                    this.label4.Visible = false;
                    this.label2.Text = this.DBschema.SelectedNode.Parent.Name + "[" + this.DBschema.SelectedNode.Name + "]";
                    // Every column has to be NotSortable before SelectionMode can be set to
                    // ColumnHeaderSelect, which DataGridView does not allow while any column sorts
                    // automatically. This loop must therefore come first.
                    foreach (DataGridViewColumn column in this.fileview.Columns)
                    {
                        column.SortMode = DataGridViewColumnSortMode.NotSortable;
                    }
                    this.fileview.SelectionMode = DataGridViewSelectionMode.ColumnHeaderSelect;
                    // Removing the handler before adding it keeps exactly one subscription,
                    // however many times a column is selected.
                    this.fileview.ColumnHeaderMouseClick -= new DataGridViewCellMouseEventHandler(this.fileview_ColumnHeaderMouseClick);
                    this.fileview.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.fileview_ColumnHeaderMouseClick);
                }
            }
            else
            {
                this.label1.Visible = false;
                if (this.fileview.ColumnCount > 0)
                {
                    this.label4.Visible = true;
                }
                this.label2.Text = "";
                this.fileview.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
                foreach (DataGridViewColumn column in this.fileview.Columns)
                {
                    column.SortMode = DataGridViewColumnSortMode.Automatic;
                }
            }
        }

        /// <summary>
        /// Binds the clicked grid column to the selected field. A column maps to one field and a
        /// field to one column, and the old pairings of both are undone first.
        /// </summary>
        private void fileview_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if ((this.DBschema.SelectedNode != null) && (this.fileview.SelectionMode == DataGridViewSelectionMode.ColumnHeaderSelect))
            {
                int imageIndex = this.DBschema.SelectedNode.ImageIndex;
                // 2 is an unmapped column, 8 an already mapped column, and 9 the selected image
                // set by DBschema_AfterSelect.
                if ((imageIndex == 2) || (imageIndex == 9) || (imageIndex == 8))
                {
                    string header = this.fileview.Columns[e.ColumnIndex].HeaderText;
                    if (header.Contains("-->"))
                    {
                        Console.Beep();
                        // Header "-->orders[price]" gives field "price" from the text after the
                        // last "[", and table "orders" from the text before the first "[" with
                        // "-->" removed. The node of the field the column was mapped to goes back
                        // to image 2.
                        string field = header.Substring(header.LastIndexOf("[") + 1).Replace("]", "");
                        string table = header.Remove(header.IndexOf("[")).Replace("-->", "");
                        this.DBschema.SelectedNode.Parent.Parent.Nodes[table].Nodes[field].ImageIndex = 2;
                    }
                    foreach (DataGridViewColumn column in this.fileview.Columns)
                    {
                        // Any other column already mapped to this same field is unmapped, so a
                        // field never receives two source columns.
                        if (column.HeaderText == "-->" + this.DBschema.SelectedNode.Parent.Name + "[" + this.DBschema.SelectedNode.Name + "]")
                        {
                            column.HeaderText = column.Name;
                            column.DefaultCellStyle.BackColor = Color.White;
                        }
                    }
                    this.fileview.Columns[e.ColumnIndex].HeaderText = "-->" + this.DBschema.SelectedNode.Parent.Name + "[" + this.DBschema.SelectedNode.Name + "]";
                    this.fileview.Columns[e.ColumnIndex].DefaultCellStyle.BackColor = Color.Lavender;
                    // Image 8 marks the field as mapped. Image 10 on the parent table makes
                    // DBschema_AfterSelect treat it like a non-column node.
                    this.DBschema.SelectedNode.ImageIndex = 8;
                    this.DBschema.SelectedNode.Parent.ImageIndex = 10;
                    this.DBschema.SelectedNode.Parent.SelectedImageIndex = 10;
                    this.selectedtable = this.DBschema.SelectedNode.Parent.Name;
                    // The tree is greyed apart from the mapped table and its fields, showing which
                    // fields can still be chosen.
                    this.DBschema.ForeColor = Color.LightGray;
                    this.DBschema.SelectedNode.Parent.ForeColor = Color.Black;
                    foreach (TreeNode field in this.DBschema.SelectedNode.Parent.Nodes)
                    {
                        field.ForeColor = Color.Black;
                    }
                    this.toolStripButton4.Enabled = true;
                    // Selecting the root leaves mapping mode through the reset branch of
                    // DBschema_AfterSelect, so the next click picks a field and not another
                    // column.
                    this.DBschema.SelectedNode = this.DBschema.Nodes[0];
                }
            }
        }

        /// <summary>
        /// The main form and the table viewer are disabled, and the grid hidden, so the rows and
        /// headers the worker reads cannot change during the run.
        /// </summary>
        private void fillbtn_Click(object sender, EventArgs e)
        {
            this.statform = new Statform(this.fileview.Rows.Count);
            this.statform.Show();
            this.fileview.Hide();
            this.Enabled = false;
            this.tableview.Enabled = false;
            this.goodrecords = 0;
            this.incorrect = 0;
            this.duplicated = 0;
            this.ignored = 0;
            this.backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on the worker thread and reads the grid, the tree and selectedtable directly. It
        /// sends one INSERT per row, made of that row's non-empty mapped cells, and reports each
        /// result string.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            string result;
            // Counts successful inserts for the unregistered cap. The 30th success makes
            // ++inserted equal 30, which is more than 29, so the run stops right after that row.
            int inserted = 0;
            foreach (DataGridViewRow row in this.fileview.Rows)
            {
                string fields = "";
                string values = "";
                foreach (DataGridViewColumn column in this.fileview.Columns)
                {
                    string header = column.HeaderText;
                    if (header.Contains("-->"))
                    {
                        // Empty cells are left out of both the field list and the value list, so
                        // the column falls back to its table default.
                        string value = row.Cells[column.Index].Value.ToString();
                        if (value.Length > 0)
                        {
                            string field = header.Substring(header.LastIndexOf("[") + 1).Replace("]", "");
                            if (fields.Length > 0)
                            {
                                fields = fields + ",";
                            }
                            fields = fields + "`" + field + "`";
                            if (values.Length > 0)
                            {
                                values = values + ",";
                            }
                            // The type text is the node text with the field name taken out. "price
                            // (decimal(10,2), YES, , , )" becomes " (decimal(10,2), YES, , , )",
                            // which is enough for the substring tests below.
                            string type = this.DBschema.Nodes[0].Nodes[this.selectedtable].Nodes[field].Text.Replace(field, "");
                            if (type.Contains("float") || (type.Contains("decimal") || type.Contains("double")))
                            {
                                // If a dot is present, commas are read as thousands separators and
                                // dropped: "1,234.5" becomes "1234.5". Otherwise a comma is read
                                // as the decimal mark: "12,5" becomes "12.5". Backticks are
                                // stripped in both cases.
                                if (value.Contains("."))
                                {
                                    value = value.Replace(",", "").Replace("`", "");
                                }
                                else
                                {
                                    value = value.Replace(",", ".").Replace("`", "");
                                }
                            }
                            // Every value is escaped with MySqlHelper.EscapeString and sent
                            // quoted, numbers included.
                            values = values + "'" + MySqlHelper.EscapeString(value) + "'";
                        }
                    }
                }
                // values stays empty when every mapped cell in the row was empty. Such rows are
                // reported as "empty cell" and no INSERT is sent. Stripping quotes and commas also
                // counts a row of only "," values as empty, since that gives "','".
                if (values.Replace("'", "").Replace(",", "").Length > 0)
                {
                    // The returned text "Inserted:" is the success marker. Every other string is
                    // an error message from the insert.
                    result = dbconnector.singleins("INSERT INTO `" + this.selectedtable + "` (" + fields + ") VALUES (" + values + ")");
                }
                else
                {
                    result = "empty cell";
                }
                // The row index is passed in the ProgressPercentage slot. ProgressChanged uses it
                // as a row index, not as a percentage.
                this.backgroundWorker1.ReportProgress(row.Index, result);
                // The run stops after this row if the stats form has turned pink, the result is
                // a connection or write failure, or the unregistered cap is reached. ProgressChanged
                // turns the form pink at the cap only later, on the form's thread, so the cap is
                // also counted here.
                if ((this.statform.BackColor == Color.Pink) || (result == "Database Connection Error") || result.Contains("Object") || result.Contains("Writing") || ((this.license != 5) && (result == "Inserted:") && (++inserted > 29)))
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Runs on the form thread for each row. It classifies the result, updates the stats form's
        /// title, progress bar Tag and counter labels, and colours that row's mapped cells.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Rows are reported by zero-based index, so the title adds 1. Row index 0 gives "1
            // Rows processed".
            this.statform.Text = (e.ProgressPercentage + 1).ToString() + " Rows processed";
            this.statform.Controls["progressBar1"].Tag = e.ProgressPercentage;
            this.rowresult = e.UserState.ToString();
            // Exactly "Inserted:" is green and counted as good. "empty cell" is lavender. Text
            // containing "Duplicate" is gold. Anything else is pink and counted as incorrect.
            if (this.rowresult == "Inserted:")
            {
                this.cellcolor = Color.LightGreen;
                this.goodrecords++;
                this.statform.Controls["label0"].Text = "Inserted Rows:" + this.goodrecords;
                // The 30th good row turns the stats form pink. Unless the worker has already
                // stopped by its own count, it reads the pink colour after its next row and stops.
                if ((this.license != 5) && (this.goodrecords > 29))
                {
                    this.statform.BackColor = Color.Pink;
                }
            }
            else if (this.rowresult == "empty cell")
            {
                this.cellcolor = Color.Lavender;
                this.ignored++;
                this.statform.Controls["label3"].Text = "Empty rows:" + this.ignored;
            }
            else if (this.rowresult.Contains("Duplicate"))
            {
                this.cellcolor = Color.Gold;
                this.duplicated++;
                this.statform.Controls["label2"].Text = "Duplicated:" + this.duplicated;
            }
            else
            {
                this.cellcolor = Color.Pink;
                this.incorrect++;
                this.statform.Controls["label1"].Text = "Incorrect Data:" + this.incorrect;
            }
            foreach (DataGridViewCell cell in this.fileview.Rows[e.ProgressPercentage].Cells)
            {
                if (cell.OwningColumn.HeaderText.Contains("-->"))
                {
                    cell.Style.BackColor = this.cellcolor;
                    // A cell gets the error icon when the result text names its field, or contains
                    // "entry '" followed by the cell value with its zeros removed. Value "150"
                    // becomes "15", so a result containing "entry '15" matches. Other mapped cells
                    // get the result as a tooltip instead.
                    if (this.rowresult.Contains("entry '" + cell.Value.ToString().Replace("0", "")) || this.rowresult.Contains(cell.OwningColumn.HeaderText.Substring(cell.OwningColumn.HeaderText.LastIndexOf("[") + 1).Replace("]", "")))
                    {
                        cell.ErrorText = this.rowresult;
                    }
                    else
                    {
                        cell.ErrorText = null;
                        cell.ToolTipText = this.rowresult;
                    }
                }
            }
        }

        /// <summary>
        /// Runs on the form thread after DoWork returns or throws. The tree is rebuilt and the
        /// headers are reset, which drops every mapping, but the per-row cell colours and tooltips
        /// stay as a record of the run.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.Enabled = true;
            this.tableview.Enabled = true;
            this.GetDBschema();
            foreach (DataGridViewColumn column in this.fileview.Columns)
            {
                column.HeaderText = column.Name;
            }
            // The OK button of the stats form stays disabled until the run has ended.
            this.statform.Controls["okbtn"].Enabled = true;
            if (e.Error != null)
            {
                MessageBox.Show("Error: " + e.Error.Message);
            }
            // Pink at the end means either the unregistered cap was reached or the run was halted
            // some other way. The good-row count decides which message is shown.
            if (this.statform.BackColor == Color.Pink)
            {
                if ((this.license != 5) && (this.goodrecords > 29))
                {
                    this.statform.Text = this.statform.Text + "  Unregistered Version!";
                    MessageBox.Show("Only 30 rows can be inserted in Unregistered Version!");
                }
                else
                {
                    this.statform.Text = this.statform.Text + "  Stopped!";
                }
            }
            this.fileview.Show();
        }

        /// <summary>
        /// Always opens a fresh Tableview and disposes any older one first. The table name is
        /// passed through Tag.
        /// </summary>
        private void opentablebtn_Click(object sender, EventArgs e)
        {
            if (this.tableview.IsDisposed)
            {
                this.tableview = new Tableview();
                this.tableview.Tag = this.DBschema.SelectedNode.Name;
            }
            else
            {
                this.tableview.Dispose();
                this.tableview = new Tableview();
                this.tableview.Tag = this.DBschema.SelectedNode.Name;
            }
            this.tableview.Show();
            this.tableview.Focus();
        }

        /// <summary>
        /// Selects the node under the pointer on any button. The context menu handlers depend on
        /// SelectedNode being the node that was right-clicked.
        /// </summary>
        private void DBschema_MouseDown(object sender, MouseEventArgs e)
        {
            this.DBschema.SelectedNode = this.DBschema.GetNodeAt(e.X, e.Y);
        }

        /// <summary>
        /// The tree and grid headers are reset only when the dialog returns OK.
        /// </summary>
        private void addTableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.newtablefrm = new NewTable();
            this.newtablefrm.ShowDialog();
            if (this.newtablefrm.DialogResult == DialogResult.OK)
            {
                this.connectbtn_Click(sender, e);
            }
        }

        /// <summary>
        /// The statement goes through the same call as inserts, so "Inserted:" also signals success
        /// here.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("ALL DATA IN TABLE:" + this.DBschema.SelectedNode.Name + " WILL BE LOST! Are you Sure?", "Drop table", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                string result = dbconnector.singleins("DROP TABLE `" + this.DBschema.SelectedNode.Name + "`");
                if (result != "Inserted:")
                {
                    MessageBox.Show(result);
                }
                else if (this.selectedtable == this.DBschema.SelectedNode.Name)
                {
                    this.DBschema.SelectedNode.Remove();
                    this.connectbtn_Click(sender, e);
                }
                else
                {
                    this.DBschema.SelectedNode.Remove();
                }
            }
        }

        /// <summary>
        /// Tag "0" means the database list is stale. It is rebuilt from SHOW DATABASES, with each
        /// item named after its database, and Tag "1" then caches it until something resets it.
        /// </summary>
        private void toolStripButton3_DropDownOpening(object sender, EventArgs e)
        {
            if (this.toolStripButton3.Tag.ToString() == "0")
            {
                this.toolStripButton3.DropDownItems.Clear();
                try
                {
                    int index = 0;
                    foreach (DataRow row in dbconnector.request("SHOW DATABASES").Tables[0].Rows)
                    {
                        this.toolStripButton3.DropDownItems.Add(row.ItemArray[0].ToString(), this.imageList1.Images[4]);
                        this.toolStripButton3.DropDownItems[index].ImageScaling = ToolStripItemImageScaling.None;
                        this.toolStripButton3.DropDownItems[index].Name = row.ItemArray[0].ToString();
                        index++;
                    }
                    string database = Settings.Default.connStr;
                    database = database.Substring(database.IndexOf("database=") + 9);
                    database = database.Remove(database.IndexOf(";"));
                    // The current database gets image 3 and the others image 4. If the name is not
                    // in the list, the lookup fails, the exception is caught, and Tag stays "0" so
                    // the list is built again on the next opening.
                    this.toolStripButton3.DropDownItems[database].Image = this.imageList1.Images[3];
                    this.toolStripButton3.Tag = "1";
                }
                catch (Exception)
                {
                    this.toolStripButton3.Tag = "0";
                }
            }
        }

        /// <summary>
        /// Switches to the clicked database for this session only, because the saved database name
        /// is not changed. configfrm_disposed sees the new connection string and reloads the tree.
        /// </summary>
        private void toolStripButton3_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            this.tableview.Dispose();
            Settings.Default.connStr = "server=" + Settings.Default.Mysqlserver + ";user id=" + Settings.Default.Mysqluserid + "; password=" + Settings.Default.Mysqlpassword + "; database=" + e.ClickedItem.Text + "; Connection Timeout=4; port=" + Settings.Default.Mysqlport.ToString();
            this.configfrm_disposed("izbor", e);
        }

        /// <summary>
        /// Drops the database of the right-clicked root node. On success the connection string is
        /// saved with an empty database, and the database list is forced to reload and opened so
        /// another database can be chosen.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("ALL TABLES AND DATA IN DATABASE:" + this.DBschema.SelectedNode.Name + " WILL BE LOST! Are you Sure?", "Drop database", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                string result = dbconnector.singleins("DROP DATABASE `" + this.DBschema.SelectedNode.Name + "`");
                if (result != "Inserted:")
                {
                    MessageBox.Show(result);
                }
                else
                {
                    // The saved default database is cleared only when it is the one just dropped,
                    // so the next start does not try to connect to it.
                    if (Settings.Default.Mysqldatabase == this.DBschema.SelectedNode.Name)
                    {
                        Settings.Default.Mysqldatabase = "";
                    }
                    Settings.Default.connStr = "server=" + Settings.Default.Mysqlserver + ";user id=" + Settings.Default.Mysqluserid + "; password=" + Settings.Default.Mysqlpassword + "; database=" + "" + "; Connection Timeout=4; port=" + Settings.Default.Mysqlport.ToString();
                    Settings.Default.Save();
                    this.connStr = Settings.Default.connStr;
                    this.DBschema.SelectedNode.Remove();
                    this.toolStripButton3.Tag = "0";
                    this.toolStripButton3.ShowDropDown();
                }
            }
        }

        /// <summary>
        /// The new database name comes back through NewDatabase.Tag. Opening the drop-down with Tag
        /// "0" rebuilds the list through DropDownOpening before the new item is looked up,
        /// highlighted and given image 11.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            this.newdbfrm = new NewDatabase();
            this.newdbfrm.ShowDialog();
            if (this.newdbfrm.DialogResult == DialogResult.OK)
            {
                this.toolStripButton3.Tag = "0";
                this.toolStripButton3.ShowDropDown();
                this.toolStripButton3.DropDownItems[this.newdbfrm.Tag.ToString()].Select();
                this.toolStripButton3.DropDownItems[this.newdbfrm.Tag.ToString()].Image = this.imageList1.Images[11];
            }
        }

        private void copyTableToolStripMenuItem_DropDownOpened(object sender, EventArgs e)
        {
            // Proposes "copyof_<table>" and selects the text so that typing replaces it.
            this.toolStripTextBox1.Text = "copyof_" + this.DBschema.SelectedNode.Name;
            this.toolStripTextBox1.Focus();
            this.toolStripTextBox1.SelectAll();
        }

        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // CREATE TABLE ... LIKE copies only the structure. Backticks in the typed name are
            // doubled so the name stays inside its quoting.
            string result = dbconnector.singleins("CREATE TABLE `" + this.toolStripTextBox1.Text.Replace("`", "``") + "` LIKE `" + this.DBschema.SelectedNode.Name + "`");
            if (result != "Inserted:")
            {
                MessageBox.Show(result);
            }
            else
            {
                this.connectbtn_Click("copy", e);
            }
        }

        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            string result = dbconnector.singleins("CREATE TABLE `" + this.toolStripTextBox1.Text.Replace("`", "``") + "` LIKE `" + this.DBschema.SelectedNode.Name + "`");
            if (result != "Inserted:")
            {
                MessageBox.Show(result);
            }
            else
            {
                // The field list is taken from the child nodes in tree order, with a comma after
                // every field except the one at the last index. Fields a, b, c give "`a`,`b`,`c`".
                // This matches the column order of SELECT * because the copy was made with LIKE.
                string sql = "INSERT INTO `" + this.toolStripTextBox1.Text.Replace("`", "``") + "` (";
                foreach (TreeNode column in this.DBschema.SelectedNode.Nodes)
                {
                    sql = sql + "`" + column.Name + "`";
                    if (column.Index < (this.DBschema.SelectedNode.Nodes.Count - 1))
                    {
                        sql = sql + ",";
                    }
                }
                sql = sql + ") SELECT * FROM `" + this.DBschema.SelectedNode.Name + "` ";
                result = dbconnector.singleins(sql);
                if (result != "Inserted:")
                {
                    MessageBox.Show(result);
                }
                else
                {
                    this.connectbtn_Click("copyok", e);
                }
            }
        }

        private void toolStripMenuItem8_DropDownOpened(object sender, EventArgs e)
        {
            // Proposes "renamed_<table>" and selects it.
            this.toolStripTextBox2.Text = "renamed_" + this.DBschema.SelectedNode.Name;
            this.toolStripTextBox2.Focus();
            this.toolStripTextBox2.SelectAll();
        }

        private void renameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Success is again signalled by "Inserted:". The reset then shows the new name and
            // drops any mappings.
            string result = dbconnector.singleins("RENAME TABLE `" + this.DBschema.SelectedNode.Name + "` TO `" + this.toolStripTextBox2.Text.Replace("`", "``") + "`");
            if (result != "Inserted:")
            {
                MessageBox.Show(result);
            }
            else
            {
                this.connectbtn_Click("copy", e);
            }
        }

        /// <summary>
        /// Opens the registration page in the default browser, with the identifier from getmacs
        /// added as a query parameter. Any failure to start the browser is reported only as a
        /// message.
        /// </summary>
        private void getRegistrationKeyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("http://soft.vendor.example/register.php?program=" + this.getmacs());
            }
            catch (Exception)
            {
                MessageBox.Show("Error launching browser.");
            }
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new AboutBox1().ShowDialog();
        }

        /// <summary>
        /// Builds an identifier from up to three IP-enabled network adapters that have a non-empty
        /// MAC. For each one, the MAC's hex byte pairs are summed and the sum is appended in hex,
        /// followed by "-". Six pairs of "10" sum to 96, which adds "60-".
        /// </summary>
        private string getmacs()
        {
            int num2 = 0;
            string str = "";
            string str2 = "";
            IEnumerator enumerator = null;
            enumerator = new ManagementClass("Win32_NetworkAdapterConfiguration").GetInstances().GetEnumerator();
            while (enumerator.MoveNext())
            {
                ManagementObject current = (ManagementObject)enumerator.Current;
                if ((bool)current["IPEnabled"])
                {
                    str2 = current["MACAddress"] as string;
                    if ((str2 != null) && (str2.Trim() != ""))
                    {
                        num2++;
                        // The counter rises before this test, so a fourth qualifying adapter ends
                        // the loop, and only the first three count.
                        if (num2 > 3)
                        {
                            break;
                        }
                        int num = 0;
                        for (str2 = str2.Replace(":", ""); str2.Length > 0; str2 = str2.Substring(2))
                        {
                            num += Convert.ToInt32(str2.Substring(0, 2), 0x10);
                        }
                        str = str + Convert.ToString(num, 0x10) + "-";
                    }
                }
            }
            if (str != "")
            {
                // The trailing "-" is removed. Before Save, the connection string is set with an
                // empty database, so the saved settings store the identifier without a database.
                // In memory it is then set back to the form's current string.
                str = str.Remove(str.Length - 1);
                Settings.Default.program = str;
                Settings.Default.connStr = "server=" + Settings.Default.Mysqlserver + ";user id=" + Settings.Default.Mysqluserid + "; password=" + Settings.Default.Mysqlpassword + "; database=" + "" + "; Connection Timeout=4; port=" + Settings.Default.Mysqlport.ToString();
                Settings.Default.Save();
                Settings.Default.connStr = this.connStr;
                return str;
            }
            // When no adapter qualifies, an empty string is returned and nothing is saved.
            return "";
        }

        private void enterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The identifier is computed and saved before the code entry dialog opens, if none is
            // stored yet.
            if (Settings.Default.program == "")
            {
                this.getmacs();
            }
            new enterCode().ShowDialog();
        }
    }
}
