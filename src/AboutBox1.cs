/*
 * Fills a fixed about dialog from the executing assembly's product, version and description
 * attributes. The constructor writes the labels only after InitializeComponent has created them,
 * and builds the window title from the product label last.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace MySqlFiller
{
    /// <summary>
    /// Program name, version and description, read from the assembly's own attributes.
    /// </summary>
    public class AboutBox1 : System.Windows.Forms.Form
    {
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label labelProductName;
        private System.Windows.Forms.Label labelVersion;
        private System.Windows.Forms.Label labelDescription;
        private System.Windows.Forms.Button okbtn;

        public AboutBox1()
        {
            InitializeComponent();
            Assembly assembly = Assembly.GetExecutingAssembly();
            this.labelProductName.Text = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute))).Product;
            // Version.ToString() prints all four parts of the assembly version, such as 1.4.0.0.
            this.labelVersion.Text = "Version " + assembly.GetName().Version.ToString();
            this.labelDescription.Text = ((AssemblyDescriptionAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyDescriptionAttribute))).Description;
            // Reads the product label set above, so this line must stay after that assignment.
            this.Text = "About " + this.labelProductName.Text;
        }

        private void InitializeComponent()
        {
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelProductName = new System.Windows.Forms.Label();
            this.labelVersion = new System.Windows.Forms.Label();
            this.labelDescription = new System.Windows.Forms.Label();
            this.okbtn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            this.pictureBox1.Image = global::MySqlFiller.Properties.Resources.dolphin3;
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Size = new System.Drawing.Size(64, 64);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.labelProductName.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.labelProductName.Location = new System.Drawing.Point(90, 12);
            this.labelProductName.Size = new System.Drawing.Size(280, 22);
            this.labelVersion.Location = new System.Drawing.Point(90, 38);
            this.labelVersion.Size = new System.Drawing.Size(280, 20);
            this.labelDescription.Location = new System.Drawing.Point(90, 62);
            this.labelDescription.Size = new System.Drawing.Size(280, 36);
            this.okbtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okbtn.Location = new System.Drawing.Point(295, 105);
            this.okbtn.Name = "okbtn";
            this.okbtn.Size = new System.Drawing.Size(75, 23);
            this.okbtn.Text = "OK";
            this.AcceptButton = this.okbtn;
            this.CancelButton = this.okbtn;
            this.ClientSize = new System.Drawing.Size(382, 140);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.pictureBox1, this.labelProductName, this.labelVersion, this.labelDescription, this.okbtn });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutBox1";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
