namespace MySqlFiller
{
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Drawing;
	using System.Resources;
	using System.Windows.Forms;

	public partial class ImportWizard
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportWizard));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			this.DBschema = new System.Windows.Forms.TreeView();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
			this.addTableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
			this.copyTableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
			this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
			this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
			this.newNameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripTextBox2 = new System.Windows.Forms.ToolStripTextBox();
			this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
			this.renameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.fileview = new System.Windows.Forms.DataGridView();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
			this.toolStripButton3 = new System.Windows.Forms.ToolStripSplitButton();
			this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.sheetselector = new System.Windows.Forms.ToolStripComboBox();
			this.Reloadbtn = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton5 = new System.Windows.Forms.ToolStripDropDownButton();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
			this.enterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
			this.getRegistrationKeyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.fileview)).BeginInit();
			this.toolStrip1.SuspendLayout();
			this.contextMenuStrip2.SuspendLayout();
			this.SuspendLayout();
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "database edit.ico");
			this.imageList1.Images.SetKeyName(1, "view - details.ico");
			this.imageList1.Images.SetKeyName(2, "menu_popup.ico");
			this.imageList1.Images.SetKeyName(3, "box open.ico");
			this.imageList1.Images.SetKeyName(4, "box closed.ico");
			this.imageList1.Images.SetKeyName(5, "configure.ico");
			this.imageList1.Images.SetKeyName(6, "connect-3.ico");
			this.imageList1.Images.SetKeyName(7, "folder download.ico");
			this.imageList1.Images.SetKeyName(8, "32px-Crystal_Clear_app_quick_restart.png");
			this.imageList1.Images.SetKeyName(9, "contents.ico");
			this.imageList1.Images.SetKeyName(10, "autoformat spreadsheet.ico");
			this.imageList1.Images.SetKeyName(11, "thumbs up.ico");
			// 
			// DBschema
			// 
			this.DBschema.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.DBschema.Cursor = System.Windows.Forms.Cursors.Default;
			this.DBschema.ImageIndex = 0;
			this.DBschema.ImageList = this.imageList1;
			this.DBschema.Location = new System.Drawing.Point(12, 122);
			this.DBschema.Name = "DBschema";
			this.DBschema.SelectedImageIndex = 0;
			this.DBschema.Size = new System.Drawing.Size(246, 298);
			this.DBschema.TabIndex = 8;
			this.DBschema.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.DBschema_AfterSelect);
			this.DBschema.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DBschema_MouseDown);
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripSeparator12,
            this.addTableToolStripMenuItem,
            this.toolStripSeparator8,
            this.copyTableToolStripMenuItem,
            this.toolStripSeparator7,
            this.toolStripMenuItem8,
            this.toolStripSeparator13,
            this.toolStripMenuItem2});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.contextMenuStrip1.Size = new System.Drawing.Size(178, 166);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Image = global::MySqlFiller.Properties.Resources._32pxspreadsheet;
			this.toolStripMenuItem1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripMenuItem1.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(177, 26);
			this.toolStripMenuItem1.Text = "Open table";
			this.toolStripMenuItem1.Click += new System.EventHandler(this.opentablebtn_Click);
			// 
			// toolStripSeparator12
			// 
			this.toolStripSeparator12.Name = "toolStripSeparator12";
			this.toolStripSeparator12.Size = new System.Drawing.Size(174, 6);
			// 
			// addTableToolStripMenuItem
			// 
			this.addTableToolStripMenuItem.Image = global::MySqlFiller.Properties.Resources._32pxspreadsheetnew;
			this.addTableToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.addTableToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
			this.addTableToolStripMenuItem.Name = "addTableToolStripMenuItem";
			this.addTableToolStripMenuItem.Size = new System.Drawing.Size(177, 26);
			this.addTableToolStripMenuItem.Text = "Add new table";
			this.addTableToolStripMenuItem.Click += new System.EventHandler(this.addTableToolStripMenuItem_Click);
			// 
			// toolStripSeparator8
			// 
			this.toolStripSeparator8.Name = "toolStripSeparator8";
			this.toolStripSeparator8.Size = new System.Drawing.Size(174, 6);
			// 
			// copyTableToolStripMenuItem
			// 
			this.copyTableToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem6,
            this.toolStripTextBox1,
            this.toolStripSeparator11,
            this.copyToolStripMenuItem,
            this.toolStripMenuItem7});
			this.copyTableToolStripMenuItem.Image = global::MySqlFiller.Properties.Resources._32px_Crystal_Clear_action_editcopy;
			this.copyTableToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.copyTableToolStripMenuItem.Name = "copyTableToolStripMenuItem";
			this.copyTableToolStripMenuItem.Size = new System.Drawing.Size(177, 26);
			this.copyTableToolStripMenuItem.Text = "Copy to new table";
			this.copyTableToolStripMenuItem.DropDownOpened += new System.EventHandler(this.copyTableToolStripMenuItem_DropDownOpened);
			// 
			// toolStripMenuItem6
			// 
			this.toolStripMenuItem6.Enabled = false;
			this.toolStripMenuItem6.Name = "toolStripMenuItem6";
			this.toolStripMenuItem6.Size = new System.Drawing.Size(214, 26);
			this.toolStripMenuItem6.Text = "New table name:";
			// 
			// toolStripTextBox1
			// 
			this.toolStripTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.toolStripTextBox1.Name = "toolStripTextBox1";
			this.toolStripTextBox1.Size = new System.Drawing.Size(150, 21);
			this.toolStripTextBox1.Text = "copyof_table";
			// 
			// toolStripSeparator11
			// 
			this.toolStripSeparator11.Margin = new System.Windows.Forms.Padding(0, 5, 0, 5);
			this.toolStripSeparator11.Name = "toolStripSeparator11";
			this.toolStripSeparator11.Size = new System.Drawing.Size(211, 6);
			// 
			// copyToolStripMenuItem
			// 
			this.copyToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.copyToolStripMenuItem.Image = global::MySqlFiller.Properties.Resources.Blankcopy;
			this.copyToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
			this.copyToolStripMenuItem.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.copyToolStripMenuItem.Size = new System.Drawing.Size(214, 26);
			this.copyToolStripMenuItem.Text = "Structure only";
			this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
			// 
			// toolStripMenuItem7
			// 
			this.toolStripMenuItem7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.toolStripMenuItem7.Image = global::MySqlFiller.Properties.Resources._32px_Crystal_Clear_action_editcopy;
			this.toolStripMenuItem7.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.toolStripMenuItem7.Name = "toolStripMenuItem7";
			this.toolStripMenuItem7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.toolStripMenuItem7.Size = new System.Drawing.Size(214, 26);
			this.toolStripMenuItem7.Text = "Structure + Data";
			this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			this.toolStripSeparator7.Size = new System.Drawing.Size(174, 6);
			// 
			// toolStripMenuItem8
			// 
			this.toolStripMenuItem8.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newNameToolStripMenuItem,
            this.toolStripTextBox2,
            this.toolStripSeparator14,
            this.renameToolStripMenuItem});
			this.toolStripMenuItem8.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
			this.toolStripMenuItem8.Name = "toolStripMenuItem8";
			this.toolStripMenuItem8.Size = new System.Drawing.Size(177, 26);
			this.toolStripMenuItem8.Text = "Rename table";
			this.toolStripMenuItem8.DropDownOpened += new System.EventHandler(this.toolStripMenuItem8_DropDownOpened);
			// 
			// newNameToolStripMenuItem
			// 
			this.newNameToolStripMenuItem.Enabled = false;
			this.newNameToolStripMenuItem.Name = "newNameToolStripMenuItem";
			this.newNameToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
			this.newNameToolStripMenuItem.Text = "New name:";
			// 
			// toolStripTextBox2
			// 
			this.toolStripTextBox2.Name = "toolStripTextBox2";
			this.toolStripTextBox2.Size = new System.Drawing.Size(150, 21);
			this.toolStripTextBox2.Text = "NewName";
			// 
			// toolStripSeparator14
			// 
			this.toolStripSeparator14.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
			this.toolStripSeparator14.Name = "toolStripSeparator14";
			this.toolStripSeparator14.Size = new System.Drawing.Size(207, 6);
			// 
			// renameToolStripMenuItem
			// 
			this.renameToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.renameToolStripMenuItem.Name = "renameToolStripMenuItem";
			this.renameToolStripMenuItem.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.renameToolStripMenuItem.ShortcutKeyDisplayString = "";
			this.renameToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
			this.renameToolStripMenuItem.Text = "Rename";
			this.renameToolStripMenuItem.ToolTipText = "Click";
			this.renameToolStripMenuItem.Click += new System.EventHandler(this.renameToolStripMenuItem_Click);
			// 
			// toolStripSeparator13
			// 
			this.toolStripSeparator13.Name = "toolStripSeparator13";
			this.toolStripSeparator13.Size = new System.Drawing.Size(174, 6);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Image = global::MySqlFiller.Properties.Resources._32pxspreadsheetdrop;
			this.toolStripMenuItem2.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.toolStripMenuItem2.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(177, 26);
			this.toolStripMenuItem2.Text = "Drop table";
			this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
			// 
			// backgroundWorker1
			// 
			this.backgroundWorker1.WorkerReportsProgress = true;
			this.backgroundWorker1.WorkerSupportsCancellation = true;
			this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
			this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
			this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label1.ForeColor = System.Drawing.Color.RoyalBlue;
			this.label1.Location = new System.Drawing.Point(277, 101);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(211, 18);
			this.label1.TabIndex = 17;
			this.label1.Text = "Select Column source for :";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label2.ForeColor = System.Drawing.Color.Gray;
			this.label2.Location = new System.Drawing.Point(516, 101);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(0, 18);
			this.label2.TabIndex = 18;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label4.ForeColor = System.Drawing.Color.Gray;
			this.label4.Location = new System.Drawing.Point(9, 101);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(183, 18);
			this.label4.TabIndex = 19;
			this.label4.Text = "Select destination Field";
			// 
			// fileview
			// 
			this.fileview.AllowUserToAddRows = false;
			this.fileview.AllowUserToResizeRows = false;
			this.fileview.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.fileview.BackgroundColor = System.Drawing.Color.Ivory;
			this.fileview.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
			this.fileview.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.fileview.Cursor = System.Windows.Forms.Cursors.Default;
			this.fileview.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
			this.fileview.Location = new System.Drawing.Point(280, 122);
			this.fileview.Name = "fileview";
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.fileview.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.fileview.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.fileview.ShowEditingIcon = false;
			this.fileview.Size = new System.Drawing.Size(697, 298);
			this.fileview.TabIndex = 21;
			// 
			// toolStrip1
			// 
			this.toolStrip1.AutoSize = false;
			this.toolStrip1.ImageScalingSize = new System.Drawing.Size(35, 35);
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1,
            this.toolStripButton2,
            this.toolStripLabel2,
            this.toolStripButton3,
            this.toolStripButton7,
            this.toolStripSeparator2,
            this.toolStripSeparator3,
            this.toolStripLabel1,
            this.toolStripButton1,
            this.sheetselector,
            this.Reloadbtn,
            this.toolStripSeparator4,
            this.toolStripSeparator6,
            this.toolStripButton5,
            this.toolStripSeparator5,
            this.toolStripButton4});
			this.toolStrip1.Location = new System.Drawing.Point(0, 35);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.toolStrip1.Size = new System.Drawing.Size(1000, 50);
			this.toolStrip1.TabIndex = 22;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 50);
			// 
			// toolStripButton2
			// 
			this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton2.Image = global::MySqlFiller.Properties.Resources._32px_Crystal_Clear_action_configure;
			this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.toolStripButton2.Margin = new System.Windows.Forms.Padding(8, 1, 8, 2);
			this.toolStripButton2.Name = "toolStripButton2";
			this.toolStripButton2.Size = new System.Drawing.Size(39, 47);
			this.toolStripButton2.Text = "toolStripButton2";
			this.toolStripButton2.ToolTipText = "DB connection settings";
			this.toolStripButton2.Click += new System.EventHandler(this.configbtn_Click);
			// 
			// toolStripLabel2
			// 
			this.toolStripLabel2.Name = "toolStripLabel2";
			this.toolStripLabel2.Size = new System.Drawing.Size(57, 47);
			this.toolStripLabel2.Text = "Database:";
			// 
			// toolStripButton3
			// 
			this.toolStripButton3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton3.DropDownButtonWidth = 15;
			this.toolStripButton3.Image = global::MySqlFiller.Properties.Resources._32px_Crystal_Clear_app_kthememgr;
			this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.toolStripButton3.Margin = new System.Windows.Forms.Padding(5, 1, 8, 2);
			this.toolStripButton3.Name = "toolStripButton3";
			this.toolStripButton3.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.toolStripButton3.Size = new System.Drawing.Size(55, 47);
			this.toolStripButton3.Tag = "0";
			this.toolStripButton3.Text = "Database:";
			this.toolStripButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.toolStripButton3.ToolTipText = "Connect to Database:";
			this.toolStripButton3.ButtonClick += new System.EventHandler(this.connectbtn_Click);
			this.toolStripButton3.DropDownOpening += new System.EventHandler(this.toolStripButton3_DropDownOpening);
			this.toolStripButton3.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStripButton3_DropDownItemClicked);
			// 
			// toolStripButton7
			// 
			this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton7.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton7.Image")));
			this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.toolStripButton7.Margin = new System.Windows.Forms.Padding(8, 1, 8, 2);
			this.toolStripButton7.Name = "toolStripButton7";
			this.toolStripButton7.Size = new System.Drawing.Size(39, 47);
			this.toolStripButton7.Text = "Create new database";
			this.toolStripButton7.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Margin = new System.Windows.Forms.Padding(5, 0, 15, 0);
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 50);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 50);
			// 
			// toolStripLabel1
			// 
			this.toolStripLabel1.Name = "toolStripLabel1";
			this.toolStripLabel1.Size = new System.Drawing.Size(76, 47);
			this.toolStripLabel1.Text = "SOURCE FILE:";
			// 
			// toolStripButton1
			// 
			this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton1.Image = global::MySqlFiller.Properties.Resources.aqua_excel;
			this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.toolStripButton1.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new System.Drawing.Size(39, 47);
			this.toolStripButton1.Text = "toolStripButton1";
			this.toolStripButton1.ToolTipText = "Click to open source file";
			this.toolStripButton1.Click += new System.EventHandler(this.excelbtn_Click);
			// 
			// sheetselector
			// 
			this.sheetselector.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.sheetselector.Font = new System.Drawing.Font("Tahoma", 10F);
			this.sheetselector.Margin = new System.Windows.Forms.Padding(1, 0, 10, 0);
			this.sheetselector.MaxDropDownItems = 12;
			this.sheetselector.Name = "sheetselector";
			this.sheetselector.Size = new System.Drawing.Size(150, 50);
			this.sheetselector.Text = "Sheet:";
			this.sheetselector.ToolTipText = "Select source sheet";
			this.sheetselector.DropDownClosed += new System.EventHandler(this.sheetselector_DropDownClosed);
			// 
			// Reloadbtn
			// 
			this.Reloadbtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.Reloadbtn.Enabled = false;
			this.Reloadbtn.Image = global::MySqlFiller.Properties.Resources._32px_Crystal_Clear_action_reload;
			this.Reloadbtn.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.Reloadbtn.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
			this.Reloadbtn.Name = "Reloadbtn";
			this.Reloadbtn.Size = new System.Drawing.Size(39, 47);
			this.Reloadbtn.ToolTipText = "Reload source file";
			this.Reloadbtn.Click += new System.EventHandler(this.sheetselector_DropDownClosed);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(6, 50);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripSeparator6.Margin = new System.Windows.Forms.Padding(10, 0, 20, 0);
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(6, 50);
			// 
			// toolStripButton5
			// 
			this.toolStripButton5.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton5.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem,
            this.toolStripSeparator16,
            this.enterToolStripMenuItem,
            this.toolStripSeparator15,
            this.getRegistrationKeyToolStripMenuItem});
			this.toolStripButton5.Image = global::MySqlFiller.Properties.Resources._32px_Crystal_Clear_action_info;
			this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.toolStripButton5.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
			this.toolStripButton5.Name = "toolStripButton5";
			this.toolStripButton5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.toolStripButton5.Size = new System.Drawing.Size(48, 47);
			this.toolStripButton5.ToolTipText = "Info";
			// 
			// aboutToolStripMenuItem
			// 
			this.aboutToolStripMenuItem.Image = global::MySqlFiller.Properties.Resources._32px_Crystal_Clear_mimetype_info;
			this.aboutToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.aboutToolStripMenuItem.Size = new System.Drawing.Size(216, 38);
			this.aboutToolStripMenuItem.Text = "About";
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
			// 
			// toolStripSeparator16
			// 
			this.toolStripSeparator16.Name = "toolStripSeparator16";
			this.toolStripSeparator16.Size = new System.Drawing.Size(213, 6);
			// 
			// enterToolStripMenuItem
			// 
			this.enterToolStripMenuItem.Image = global::MySqlFiller.Properties.Resources._32px_Crystal_Clear_app_password;
			this.enterToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.enterToolStripMenuItem.Name = "enterToolStripMenuItem";
			this.enterToolStripMenuItem.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.enterToolStripMenuItem.Size = new System.Drawing.Size(216, 38);
			this.enterToolStripMenuItem.Text = "Enter Registration Code";
			this.enterToolStripMenuItem.Click += new System.EventHandler(this.enterToolStripMenuItem_Click);
			// 
			// toolStripSeparator15
			// 
			this.toolStripSeparator15.Name = "toolStripSeparator15";
			this.toolStripSeparator15.Size = new System.Drawing.Size(213, 6);
			// 
			// getRegistrationKeyToolStripMenuItem
			// 
			this.getRegistrationKeyToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
			this.getRegistrationKeyToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.getRegistrationKeyToolStripMenuItem.Image = global::MySqlFiller.Properties.Resources._32px_Crystal_Clear_app_browser;
			this.getRegistrationKeyToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.getRegistrationKeyToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.getRegistrationKeyToolStripMenuItem.Name = "getRegistrationKeyToolStripMenuItem";
			this.getRegistrationKeyToolStripMenuItem.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.getRegistrationKeyToolStripMenuItem.Size = new System.Drawing.Size(216, 38);
			this.getRegistrationKeyToolStripMenuItem.Text = "Get Registration Code";
			this.getRegistrationKeyToolStripMenuItem.Click += new System.EventHandler(this.getRegistrationKeyToolStripMenuItem_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripSeparator5.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(6, 50);
			// 
			// toolStripButton4
			// 
			this.toolStripButton4.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripButton4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.toolStripButton4.Image = global::MySqlFiller.Properties.Resources._32px_Crystal_Clear_app_quick_restart;
			this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.toolStripButton4.Margin = new System.Windows.Forms.Padding(0, 1, 100, 2);
			this.toolStripButton4.Name = "toolStripButton4";
			this.toolStripButton4.Size = new System.Drawing.Size(71, 47);
			this.toolStripButton4.Text = "FILL";
			this.toolStripButton4.ToolTipText = "Insert Data from  Selected Columns\r\nto Marked Fields\r\n";
			this.toolStripButton4.Click += new System.EventHandler(this.fillbtn_Click);
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem3.Image")));
			this.toolStripMenuItem3.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.toolStripMenuItem3.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new System.Drawing.Size(193, 26);
			this.toolStripMenuItem3.Text = "Create new database";
			this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
			// 
			// toolStripSeparator9
			// 
			this.toolStripSeparator9.Name = "toolStripSeparator9";
			this.toolStripSeparator9.Size = new System.Drawing.Size(190, 6);
			// 
			// menuStrip1
			// 
			this.menuStrip1.AutoSize = false;
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.menuStrip1.Size = new System.Drawing.Size(1000, 35);
			this.menuStrip1.TabIndex = 23;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// contextMenuStrip2
			// 
			this.contextMenuStrip2.AllowDrop = true;
			this.contextMenuStrip2.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem3,
            this.toolStripSeparator9,
            this.toolStripMenuItem4,
            this.toolStripSeparator10,
            this.toolStripMenuItem5});
			this.contextMenuStrip2.Name = "contextMenuStrip2";
			this.contextMenuStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.contextMenuStrip2.Size = new System.Drawing.Size(194, 100);
			// 
			// toolStripMenuItem4
			// 
			this.toolStripMenuItem4.Image = global::MySqlFiller.Properties.Resources._32pxspreadsheetnew;
			this.toolStripMenuItem4.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.toolStripMenuItem4.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
			this.toolStripMenuItem4.Name = "toolStripMenuItem4";
			this.toolStripMenuItem4.Size = new System.Drawing.Size(193, 26);
			this.toolStripMenuItem4.Text = "Add new table";
			this.toolStripMenuItem4.Click += new System.EventHandler(this.addTableToolStripMenuItem_Click);
			// 
			// toolStripSeparator10
			// 
			this.toolStripSeparator10.Name = "toolStripSeparator10";
			this.toolStripSeparator10.Size = new System.Drawing.Size(190, 6);
			// 
			// toolStripMenuItem5
			// 
			this.toolStripMenuItem5.Image = global::MySqlFiller.Properties.Resources.deldb;
			this.toolStripMenuItem5.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.toolStripMenuItem5.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
			this.toolStripMenuItem5.Name = "toolStripMenuItem5";
			this.toolStripMenuItem5.Size = new System.Drawing.Size(193, 26);
			this.toolStripMenuItem5.Text = "Drop Database";
			this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
			// 
			// ImportWizard
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.BackColor = System.Drawing.Color.White;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.ClientSize = new System.Drawing.Size(1000, 500);
			this.Controls.Add(this.fileview);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.menuStrip1);
			this.Controls.Add(this.DBschema);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "ImportWizard";
			this.Text = "MySql Filler";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.ImportWizard_Load);
			this.contextMenuStrip1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.fileview)).EndInit();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.contextMenuStrip2.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

        }
    }
}
