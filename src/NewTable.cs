/*
 * Lets the user build a MySQL CREATE TABLE statement one column at a time and then run it. A
 * DataTable of type names, ten-character layout codes and help texts feeds the data type combo.
 * Choosing a type decodes its code to preset size and precision and to enable or disable each flag
 * checkbox. Add Field turns the current inputs into one column definition string kept in listBox1,
 * and puts primary key names in listBox2; Remove Field takes an entry out of both. Compile Table
 * joins the two lists into the statement, passes it to dbconnector.singleins, and closes the
 * dialog with OK only when that returns "Inserted:".
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace MySqlFiller
{
    /// <summary>
    /// Besides table1, the form keeps all of its working state in its controls: the two list boxes,
    /// the flag checkboxes and the Tag of newfieldName.
    /// </summary>
    public class NewTable : System.Windows.Forms.Form
    {
        #region Class Form variables
        /// <summary>
        /// Owns toolTip1, so the tooltip is released when Dispose releases this container.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Its text is backtick-quoted into the CREATE TABLE statement and mirrored into label2.
        /// </summary>
        private System.Windows.Forms.TextBox newTableName;
        /// <summary>
        /// Holds one column definition string per added field, each starting with the
        /// backtick-quoted name followed by a space; the duplicate check and button3 both rely on
        /// that "` " boundary.
        /// </summary>
        private System.Windows.Forms.ListBox listBox1;
        /// <summary>
        /// Its Tag is a running counter, set to "1" by the designer, that proposes names such as
        /// field1 and field2.
        /// </summary>
        private System.Windows.Forms.TextBox newfieldName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Preset from the first two characters of the type code and disabled when they are "99".
        /// </summary>
        private System.Windows.Forms.NumericUpDown newfieldSize;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Bound to table1, so SelectedValue is the ten-character code and Text is the type name.
        /// </summary>
        private System.Windows.Forms.ComboBox newfieldDatatype;
        /// <summary>
        /// Preset from characters 2 and 3 of the type code and disabled when they are "99".
        /// </summary>
        private System.Windows.Forms.NumericUpDown newfieldPrecision;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox Group2;
        /// <summary>
        /// By their designer texts, checkBox1 to checkBox6 are Not Null, Unique, Unsigned,
        /// Autoincrement, Zerofill and Primary Key, and characters 4 to 9 of the type code enable
        /// them in that order.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.CheckBox checkBox4;
        /// <summary>
        /// Compile Table; it is enabled only while listBox1 has entries.
        /// </summary>
        private System.Windows.Forms.Button button2;
        /// <summary>
        /// Remove Field; it is enabled only while a listBox1 entry is selected.
        /// </summary>
        private System.Windows.Forms.Button button3;
        /// <summary>
        /// Holds the default value for most types, but for ENUM and SET it becomes multiline and
        /// holds one allowed value per line.
        /// </summary>
        private System.Windows.Forms.TextBox newFieldDefault;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Holds the backtick-quoted names of the Primary Key fields, in the same form that button3
        /// cuts from a listBox1 entry.
        /// </summary>
        private System.Windows.Forms.ListBox listBox2;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Use dimension; it starts checked, enables groupBox1, and decides whether a size is
        /// written at all.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox7;
        /// <summary>
        /// Rows of type name, layout code and help text; the row order must match the combo
        /// indexes.
        /// </summary>
        private System.Data.DataTable table1 = new System.Data.DataTable();
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// Cancel; its DialogResult.Cancel closes the dialog without building or running anything.
        /// </summary>
        private System.Windows.Forms.Button button4;
        #endregion Class Form variables
        
        #region Class Constructor
        /// <summary>
        /// InitializeComponent must run first, because the combo that table1 is bound to is created
        /// there.
        /// </summary>
        public NewTable()
        {
        //------------------------------------------------------------------------------
        // To add the datatypes to the datatype dropdown
        //------------------------------------------------------------------------------
            InitializeComponent();
                    
            // Columns are read by position: ItemArray[2] supplies the tooltip, and "value"
            // supplies the layout code.
            table1.Columns.Add("type");
            table1.Columns.Add("value");
            table1.Columns.Add("info");

            // Each code is read by position: characters 0–1 are the default size, 2–3 the default
            // precision ("99" disables either box), and 4–9 are one 0/1 enable flag per checkbox;
            // "0499111111" gives size 4, no precision and all six flags enabled.
            table1.Rows.Add("TINYINT", "0499111111", "TINYINT(M) [UNSIGNED] [ZEROFILL] \rA very small integer.\rThe signed range is -128 to 127.\rThe unsigned range is 0 to 255");
            table1.Rows.Add("SMALLINT", "0699111111", "SMALLINT(M) [UNSIGNED] [ZEROFILL] \rA small integer.\rThe signed range is -32768 to 32767.\rThe unsigned range is 0 to 65535.");
            table1.Rows.Add("MEDIUMINT", "0999111111", "MEDIUMINT(M) [UNSIGNED] [ZEROFILL]\rA medium-sized integer.\rThe signed range is -8388608 to 8388607.\rThe unsigned range is 0 to 16777215.");
            table1.Rows.Add("INTEGER", "1199111111", "INTEGER(M) [UNSIGNED] [ZEROFILL]\rA normal-size integer.\rThe signed range is -2147483648 to 2147483647.\rThe unsigned range is 0 to 4294967295.");
            table1.Rows.Add("BIGINT", "2099111111", "BIGINT(M) [UNSIGNED] [ZEROFILL]\rA large integer.\rThe signed range is -9223372036854775808 to 9223372036854775807.\rThe unsigned range is 0 to 18446744073709551615.");
            table1.Rows.Add("FLOAT", "0903111111", "FLOAT(M,D) [UNSIGNED] [ZEROFILL] \rA small (single-precision) floating-point number.\rAllowable values are -3.402823466E+38 to -1.175494351E-38, 0, and\r 1.175494351E-38 to 3.402823466E+38.\rThese are the theoretical limits, based on the IEEE standard.\rThe actual range might be slightly smaller depending on your hardware or operating system.\rM is the total number of decimal digits and\rD is the number of digits following the decimal point.\rIf M and D are omitted, values are stored to the limits allowed by the hardware.\rA single-precision floating-point number is accurate to approximately 7 decimal places.\rUNSIGNED, if specified, disallows negative values.\rUsing FLOAT might give you some unexpected problems \rbecause all calculations in MySQL are done with double precision.");
            table1.Rows.Add("DOUBLE", "1503111111", "DOUBLE(M,D) [UNSIGNED] [ZEROFILL] \rA normal-size (double-precision) floating-point number.\rAllowable values are -1.7976931348623157E+308 to -2.2250738585072014E-308, 0, and\r 2.2250738585072014E-308 to 1.7976931348623157E+308.\rThese are the theoretical limits, based on the IEEE standard.\rThe actual range might be slightly smaller depending on your hardware or operating system.\r\rM is the total number of decimal digits and \rD is the number of digits following the decimal point.\rIf M and D are omitted, values are stored to the limits allowed by the hardware.\rA double-precision floating-point number is accurate to approximately 15 decimal places.\r\rUNSIGNED, if specified, disallows negative values.");
            // "1100111111" enables size 11 and precision 0, so with dimension on it yields
            // DECIMAL(11,0).
            table1.Rows.Add("DECIMAL", "1100111111", "DECIMAL(M,D) [UNSIGNED] [ZEROFILL] \rFor MySQL 5.0.3 and above: \r\rA packed “exact” fixed-point number. \rM is the total number of decimal digits (digits) and \rD is the number of digits after the decimal point (precision).\rThe decimal point and (for negative numbers) the ‘-’ sign are not counted in M.\rIf D is 0, values have no decimal point or fractional part.\rThe maximum number of digits (M) for DECIMAL is 65 (64 from 5.0.3 to 5.0.5).\rThe maximum number of supported decimals (D) is 30. \rIf D is omitted, the default is 0. \rIf M is omitted, the default is 10. \r\rUNSIGNED, if specified, disallows negative values. \rAll basic calculations (+, -, *, /) with DECIMAL columns are done with a precision of 65 digits.");
            // "9999110001" disables both dimension boxes and enables only Not Null, Unique and
            // Primary Key.
            table1.Rows.Add("DATE", "9999110001", "DATE \rA date.\rThe supported range is '1000-01-01' to '9999-12-31'.\rMySQL displays DATE values in 'YYYY-MM-DD' format, \rbut allows you to assign values to DATE columns using either strings or numbers.");
            table1.Rows.Add("DATETIME", "9999110001", "DATETIME \rA date and time combination.\rThe supported range is \r'1000-01-01 00:00:00' to '9999-12-31 23:59:59'.\rMySQL displays DATETIME values in 'YYYY-MM-DD HH:MM:SS' format,\rbut allows you to assign values to DATETIME columns using either strings or numbers.");
            table1.Rows.Add("TIMESTAMP", "1999110001", "TIMESTAMP \rA timestamp. \rThe range is '1970-01-01 00:00:00' to partway through the year 2037.\rA TIMESTAMP column is useful for recording the date and time of an INSERT or UPDATE operation.\rBy default, the first TIMESTAMP column in a table is automatically set to the \r  date and time of the most recent operation if you do not assign it a value yourself.\rYou can also set any TIMESTAMP column to the current date and time by assigning it a NULL value.\rA TIMESTAMP value is returned as a string in the format 'YYYY-MM-DD HH:MM:SS'\r with a display width fixed at 19 characters.\rTo obtain the value as a number, you should add +0 to the timestamp column.\r\r Note: The TIMESTAMP format that was used prior to MySQL 4.1 is not supported in MySQL 5.0;\rsee MySQL 3.23, 4.0, 4.1 Reference Manual for information regarding the old format.");
            table1.Rows.Add("TIME", "9999110001", "TIME \r A time. \rThe range is '-838:59:59' to '838:59:59'.\r MySQL displays TIME values in 'HH:MM:SS' format,\r but allows you to assign values to \r  TIME columns using either strings or numbers.");
            table1.Rows.Add("YEAR", "0499110001", "YEAR(2|4) \rA year in two-digit or four-digit format.\rThe default is four-digit format.\rIn four-digit format, the allowable values are 1901 to 2155, and 0000.\rIn two-digit format, the allowable values are 70 to 69,\rrepresenting years from 1970 to 2069.\r\rMySQL displays YEAR values in YYYY format, \rbut allows you to assign values to YEAR columns using either strings or numbers.");
            table1.Rows.Add("CHAR", "2099110001", "CHAR(M) \rA fixed-length string that is always right-padded with spaces to the specified length when stored.\rM represents the column length. The range of M is 0 to 255 characters. \r\rNote: Trailing spaces are removed when CHAR values are retrieved.");
            table1.Rows.Add("VARCHAR", "2099110001", "VARCHAR(M) \rA variable-length string. \rM represents the maximum column length.\rIn MySQL 5.0 and before MySQL 5.0.3, the range of M is 0 to 255 ,\r and 0 to 65,535 in MySQL 5.0.3 and later.\r(The actual maximum length of a VARCHAR in MySQL 5.0 is determined by the maximum row size and the character set you use. \rThe maximum effective length starting with MySQL 5.0.3 is 65,532 bytes.)\r\rNote: Before 5.0.3, trailing spaces were removed when VARCHAR values were stored, \rwhich differs from the standard SQL specification.");
            // "9999100000" leaves no dimension and enables only the Not Null flag.
            table1.Rows.Add("TINYBLOB", "9999100000", "TINYBLOB \rA BLOB column with a maximum length of 255 bytes.");
            table1.Rows.Add("BLOB", "9999100000", "BLOB(M)\rA BLOB column with a maximum length of 65,535 bytes.\rAn optional length M can be given for this type.\rIf this is done, MySQL creates the column as the smallest BLOB type \rlarge enough to hold values M bytes long.");
            table1.Rows.Add("MEDIUMBLOB", "9999100000", "MEDIUMBLOB \rA BLOB column with a maximum length of 16,777,215  bytes.");
            table1.Rows.Add("LONGBLOB", "9999100000", "LONGBLOB \rA BLOB column with a maximum length of 4,294,967,295 bytes or 4GB .\rThe maximum effective (permitted) length of LONGBLOB columns depends on the\r configured maximum packet size in the client/server protocol and available memory.");
            table1.Rows.Add("TINYTEXT", "9999100000", "TINYTEXT \rA TEXT column with a maximum length of 255  characters.");
            table1.Rows.Add("TEXT", "9999100000", "TEXT \rA TEXT column with a maximum length of 65,535 characters.");
            table1.Rows.Add("MEDIUMTEXT", "9999100000", "MEDIUMTEXT \rA TEXT column with a maximum length of 16,777,215 characters.");
            table1.Rows.Add("LONGTEXT", "9999100000", "LONGTEXT \rA TEXT column with a maximum length of 4,294,967,295 or 4GB characters.\rThe maximum effective (permitted) length of LONGTEXT columns depends on the \r configured maximum packet size in the client/server protocol and available memory.");
            // ENUM and SET sit at indexes 23 and 24, and both handlers test those exact indexes,
            // so adding or moving rows above them changes which types get the values-list
            // handling.
            table1.Rows.Add("ENUM", "9999100000", "ENUM('value1','value2',...)\rAn enumeration.\rA string object that can have only one value, \r chosen from the list of values 'value1', 'value2', ..., NULL or the special '' error value. \rAn ENUM column can have a maximum of 65,535 distinct values.\rENUM values are represented internally as integers.");
            table1.Rows.Add("SET", "9999100000", "SET('value1','value2',...)\rA set. \rA string object that can have zero or more values,\r each of which must be chosen from the list of values 'value1', 'value2', ... \rA SET column can have a maximum of 64 members.\rSET values are represented internally as integers.");
            table1.Rows.Add("GEOMETRY", "9999100000");

            table1.Rows.Add("BINARY", "0199110001", "BINARY(M) \rThe BINARY type is similar to the CHAR type,\r but stores binary byte strings rather than non-binary character strings.");
            table1.Rows.Add("VARBINARY", "0199110001", "VARBINARY(M) \rThe VARBINARY type is similar to the VARCHAR type,\r but stores binary byte strings rather than non-binary character strings.");
            table1.Rows.Add("BIT", "0199110001", "BIT(M) \rA bit-field type. \rM indicates the number of bits per value, from 1 to 64. \rThe default is 1 if M is omitted.\rThis data type was added in MySQL 5.0.3 for MyISAM, \r and extended in 5.0.5 to MEMORY, InnoDB, and BDB. \r Before 5.0.3, BIT is a synonym for TINYINT(1)");
            table1.Rows.Add("BOOLEAN", "9999100000", "BOOLEAN \rThis type is synonym for TINYINT(1).\rA value of zero is considered false.\rNon-zero values are considered true:");

            
            // The handler is attached only after binding, so the selection made by the binding
            // does not run it; the explicit SelectedIndex below does.
            newfieldDatatype.DataSource = table1;
            newfieldDatatype.DisplayMember = "type";
            newfieldDatatype.ValueMember = "value";
            newfieldDatatype.SelectedIndexChanged += new System.EventHandler(newfieldDatatype_SelectedIndexChanged);

            // Index 3 is INTEGER, so the form opens with size 11, precision disabled and all flags
            // enabled.
            newfieldDatatype.SelectedIndex = 3;
        }
        #endregion Class Constructor

        /// <summary>
        /// Proposes the first field name from the Tag ("1" gives field1), which also enables
        /// button1 through newfieldName_TextChanged.
        /// </summary>
        private void NewTable_Load(object sender, System.EventArgs e)
        {
        //------------------------------------------------------------------------------
        // Fill in the Text fields!
        //------------------------------------------------------------------------------
            this.newfieldName.Text = "field" + this.newfieldName.Tag.ToString();
            string connstr = MySqlFiller.Properties.Settings.Default.connStr;
            // The 9 is the length of "database="; for "server=h;database=shop;uid=u" the title
            // ends in "shop", the text up to the next semicolon.
            connstr = connstr.Substring(connstr.IndexOf("database=") + 9);
            connstr = connstr.Remove(connstr.IndexOf(";"));
            this.Text = "Add table to database: " + connstr;
        }

        /// <summary>
        /// Runs on every type change and turns the chosen row's layout code into the state of the
        /// dimension boxes and flag checkboxes.
        /// </summary>
        private void newfieldDatatype_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        //------------------------------------------------------------------------------
        // Fill in the size and precision settings and enable or disable them!
        // The info is from the string (123456789) which is the hidden information of the
        // value of the datatype Combo.
        //------------------------------------------------------------------------------
            string nstr = newfieldDatatype.SelectedValue.ToString();
            // Resets everything first so nothing from the previous type carries over. Clearing
            // checkBox4 or checkBox6 runs their handlers, which re-enable checkBox1, checkBox2,
            // checkBox6 and the default box. The Enabled assignments below come later and override
            // that for the checkboxes.
            this.newfieldSize.Value = 0;
            this.newfieldPrecision.Value = 0;
            this.checkBox1.Checked = false;
            this.checkBox2.Checked = false;
            this.checkBox3.Checked = false;
            this.checkBox4.Checked = false;
            this.checkBox5.Checked = false;
            this.checkBox6.Checked = false;
            this.newFieldDefault.Clear();

        // Attach the tooltip with help information to the combo.
            this.toolTip1.SetToolTip(this.newfieldDatatype, table1.Rows[newfieldDatatype.SelectedIndex].ItemArray[2].ToString());



            // Otherwise the pair is read as a decimal number, so "20" presets BIGINT to size 20.
            if (nstr.Substring(0, 2) == "99")
            {
                this.newfieldSize.Enabled = false;
            }
            else
            {
                this.newfieldSize.Enabled = true;
                this.newfieldSize.Value = Convert.ToInt32(nstr.Substring(0, 2));
            }


            // "03" gives FLOAT precision 3, and "00" gives DECIMAL an enabled precision box at 0.
            if (nstr.Substring(2, 2) == "99")
            {
                this.newfieldPrecision.Enabled = false;
            }
            else
            {
                this.newfieldPrecision.Enabled = true;
                this.newfieldPrecision.Value = Convert.ToInt32(nstr.Substring(2, 2));
            }
            
        // Enable/Disable the Flags (checkboxes)
            checkBox1.Enabled = Convert.ToBoolean(Convert.ToDecimal(nstr.Substring(4, 1)));
            // Each character becomes a number and then a bool, so "0" disables and any other digit
            // enables the checkbox.
            checkBox2.Enabled = Convert.ToBoolean(Convert.ToDecimal(nstr.Substring(5, 1)));
            checkBox3.Enabled = Convert.ToBoolean(Convert.ToDecimal(nstr.Substring(6, 1)));
            checkBox4.Enabled = Convert.ToBoolean(Convert.ToDecimal(nstr.Substring(7, 1)));
            checkBox5.Enabled = Convert.ToBoolean(Convert.ToDecimal(nstr.Substring(8, 1)));
            checkBox6.Enabled = Convert.ToBoolean(Convert.ToDecimal(nstr.Substring(9, 1)));

            // Indexes 23 and 24 are ENUM and SET; their codes start with "9999", so the size is
            // already 0 and no dimension is written.
            if (newfieldDatatype.SelectedIndex == 23 || newfieldDatatype.SelectedIndex == 24) // if the field is ENUM or SET
            {
            // Hide the dimension settings cause this type acts different!
            // The text field is used for the list of values.
                this.groupBox1.Hide();
                this.checkBox7.Hide();
                this.label7.Text = "Values:";
                // Multiline doubles as the switch that button1_Click uses to keep the values list
                // out of the DEFAULT clause.
                this.newFieldDefault.Multiline = true;
            }
            else
            {
                // Restores the normal default-value layout for every other type.
                this.groupBox1.Show();
                this.checkBox7.Show();
                this.label7.Text = "Default Value:";
                this.newFieldDefault.Multiline = false;
            }
        }

        /// <summary>
        /// Primary Key forces Not Null and Unique. Unchecking it clears both, including any that
        /// were set by hand before.
        /// </summary>
        private void checkBox6_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.checkBox6.Checked)
            {    // primary key checket, just force fields not null checket and unique checked and disable unchecking
                this.checkBox1.Checked = true;
                this.checkBox2.Checked = true;
                this.checkBox1.Enabled = false;
                this.checkBox2.Enabled = false;
            }
            else
            {    // primary key unchecked, unlock the not null und unique flags
                this.checkBox1.Checked = false;
                this.checkBox2.Checked = false;
                this.checkBox1.Enabled = true;
                this.checkBox2.Enabled = true;
            }
        }

        /// <summary>
        /// Checking Autoincrement sets Primary Key, whose handler in turn sets Not Null and Unique,
        /// so one click checks four boxes.
        /// </summary>
        private void checkBox4_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.checkBox4.Checked) // Autoincrement checked
            {   // ... so force primary key checked and disable uncheck, and
                // disable the field to set a default value cause autoincrement values can't have defaults
                this.checkBox6.Checked = true;
                this.checkBox6.Enabled = false;
                // The default is cleared and locked, so button1_Click skips the DEFAULT clause for
                // this field.
                this.newFieldDefault.Text = "";
                this.newFieldDefault.Enabled = false;
            }
            else
            {    // Autoincrement unchecked, unlock the cpmtriol of these fields
                this.checkBox6.Enabled = true;
                // Unchecking Primary Key here cascades, clearing Not Null and Unique too.
                this.checkBox6.Checked = false;
                this.newFieldDefault.Enabled = true;
            }
        }



        /// <summary>
        /// Keeps the caption above the field list showing the current table name.
        /// </summary>
        private void newTableName_TextChanged(object sender, System.EventArgs e)
        {
            this.label2.Text = this.newTableName.Text + " Fields:";
        }

        /// <summary>
        /// Builds one column definition and adds it only when every check passes. For name id,
        /// INTEGER with size 11, and Autoincrement checked, the entry becomes "`id` INTEGER(11) NOT
        /// NULL AUTO_INCREMENT UNIQUE" and "`id`" goes into listBox2.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
        // Add the actual filed definition to the kinda sql string!
            bool isok = true;
            string nstr = "";
            // Backticks are doubled inside the quoted name, so a`b becomes `a``b`.
            nstr += "`" + this.newfieldName.Text.Replace("`", "``") + "`";
            nstr += " " + this.newfieldDatatype.Text.ToUpper();

            // The size is written only when Use dimension is on and the size is above 0. Precision
            // is added whenever its box is enabled, even at 0, so DECIMAL with size 11 gives
            // "(11,0)".
            if (this.checkBox7.Checked && this.newfieldSize.Value > 0)
            {       // first, create this "(123)" or this "(123,123)" structure
                if (this.newfieldPrecision.Enabled)
                {   // size and precision allowed
                    nstr += "(" + this.newfieldSize.Value.ToString() + "," + this.newfieldPrecision.Value.ToString() + ")";
                }
                else
                {   // only size
                    nstr += "(" + this.newfieldSize.Value.ToString() + ")";
                }
            }

            // The same indexes as in the type-change handler: 23 is ENUM and 24 is SET.
            if (newfieldDatatype.SelectedIndex == 23 || newfieldDatatype.SelectedIndex == 24) // if the field is  ENUM or SET
            {
                nstr += "(";
            // fill the values - difficult cause every value must be seperated with commas and every value must 
            // kept in '' characters!!!
            // First I devide the strings to a string array by line by line. If the line contain text, 
            // place these text into ' and add it with a "," immediately after this string. 
            // After all lines the items is finished, and I have to check if the last character is a "," 
            // - if so i remove it and return the string - it is valid. If not - return the string anyway 
            // but set the check-flag false to stop inputing to the db!
                foreach (string line in this.newFieldDefault.Lines)
                {
                    if (line.Length > 0)
                    {
                        // Single quotes are doubled, so O'Neil becomes 'O''Neil'.
                        nstr += "'" + line.Replace("'", "''") + "'";
                        nstr += ",";
                    }
                }
                // With no non-empty line the string still ends in "(", so this fails. The closing
                // parenthesis is still appended, but the string is discarded because isok is
                // false.
                if (nstr.LastIndexOf(",") == nstr.Length - 1)
                {
                    nstr = nstr.Remove(nstr.Length - 1);
                }
                else
                {
                    isok = false; // return 
                    MessageBox.Show("This field must have Values!");
                }
                nstr += ")";
            }

            // Flags are appended in a fixed order, UNSIGNED ZEROFILL NOT NULL DEFAULT
            // AUTO_INCREMENT UNIQUE, whatever order they were ticked in.
            if (this.checkBox3.Checked)
            {
                nstr += " UNSIGNED";
            }
            if (this.checkBox5.Checked)
            {
                nstr += " ZEROFILL";
            }
            if (this.checkBox1.Checked)
            {
                nstr += " NOT NULL";
            }
            // The default is skipped when Autoincrement has disabled it, when it is empty, or when
            // the box holds an ENUM/SET values list. It is always quoted, so 5 becomes DEFAULT
            // '5'.
            if (this.newFieldDefault.Enabled && this.newFieldDefault.Text.Length > 0 && !this.newFieldDefault.Multiline)
            {
                nstr += " DEFAULT " + "'" + this.newFieldDefault.Text.Replace("'", "''") + "'";
            }
            if (this.checkBox4.Checked)
            {
                nstr += " AUTO_INCREMENT";
            }
            if (this.checkBox2.Checked)
            {
                nstr += " UNIQUE";
            }
        // Before adding - check if this field already exists!!
            foreach (string stringi in this.listBox1.Items)
            {
                // The text up to the closing backtick is the quoted name. Its backticks are stripped
                // before comparing with the raw field name, and the comparison is case-sensitive.
                if (stringi.Remove(stringi.IndexOf("` ") + 1).Replace("`", "") == this.newfieldName.Text)
                {
                    // The loop does not stop here, so every matching entry shows its own message.
                    isok = false; // return 
                    MessageBox.Show("Field " + this.newfieldName.Text + " already exist!");
                }
                else if (stringi.Contains("AUTO_INCREMENT") && this.checkBox4.Checked)
                {
                    // Detected by substring, so any listed entry whose text contains
                    // AUTO_INCREMENT blocks a second one.
                    isok = false; // return 
                    MessageBox.Show("Only one field must be Autoincrement!");
                }
            }
            // On any failure nothing is added and the inputs stay as they are for correcting.
            if (isok) // if no errors !
            {
                if (this.checkBox6.Checked)
                {
                    // Quoted exactly as in the definition, so button3 can find this key from the
                    // listBox1 entry.
                    this.listBox2.Items.Add("`" + this.newfieldName.Text.Replace("`", "``") + "`");
                }
                this.listBox1.Items.Add(nstr);
                //Tricky - the tag is used to hold the last autocreation field counter!
                // If you add a new field the tag will be increased by one. 
                
                this.newfieldName.Tag = Convert.ToInt32(this.newfieldName.Tag) + 1;
                // Proposes the next name, so Tag 1 becomes 2 and field2. The counter advances even
                // when a custom name was used.
                this.newfieldName.Text = "field" + this.newfieldName.Tag.ToString();
                // Focus plus SelectAll lets the user type over the proposed name at once.
                this.newfieldName.Focus();
                this.newfieldName.SelectAll();
            }

            // Keeps Compile Table enabled only when there is something to compile.
            if (listBox1.Items.Count > 0)
            {
                this.button2.Enabled = true;
            }
            else
            {
                this.button2.Enabled = false;
            }
        }

        /// <summary>
        /// Add Field is blocked while the field name is empty.
        /// </summary>
        private void newfieldName_TextChanged(object sender, System.EventArgs e)
        {
            if (this.newfieldName.Text.Length > 0)
            {   // Enable the "Add Field" only if a fieldname is existing. 
                this.button1.Enabled = true;
            }
            else
            {
                this.button1.Enabled = false;
            }
        }

        /// <summary>
        /// Only enables or disables the boxes; their values stay, and button1_Click checks
        /// checkBox7 itself.
        /// </summary>
        private void checkBox7_CheckStateChanged(object sender, System.EventArgs e)
        {
            if (this.checkBox7.Checked)
            {
                this.groupBox1.Enabled = true;
            }
            else
            {
                this.groupBox1.Enabled = false;
            }
        }

        /// <summary>
        /// SelectedIndex is -1 when nothing is selected, which disables Remove Field.
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        // Enable / Disable delete button if an item is selected!
            if (this.listBox1.SelectedIndex > -1)
            {
                this.button3.Enabled = true;
            }
            else
            {
                this.button3.Enabled = false;
            }
        }

        /// <summary>
        /// Depends on button3 being enabled only when an entry is selected, so SelectedItem is set
        /// here.
        /// </summary>
        private void button3_Click(object sender, System.EventArgs e)
        {
        // Remove the selected item from the listbox and from the primary keys listbox too.
        // At last disable the compile button if no fields are left.
            string str = this.listBox1.SelectedItem.ToString();
            // Cuts the entry just after the closing backtick, so "`id` INTEGER(11)" becomes
            // "`id`", the same text stored in listBox2.
            str = str.Remove(str.IndexOf("` ") + 1);
            if (this.listBox2.Items.Contains(str))
            {
                this.listBox2.Items.Remove(str);
            }
            // The entry is removed only after its text has been read for the key lookup.
            this.listBox1.Items.RemoveAt(this.listBox1.SelectedIndex);
            if (this.listBox1.Items.Count < 1)
            {
                this.button2.Enabled = false;
            }
        }

        /// <summary>
        /// With entries "`field1` INTEGER(11)" and "`id` INTEGER(11) NOT NULL", key "`id`" and
        /// table NewTable, the statement becomes "CREATE TABLE `NewTable`(`field1` INTEGER(11),`id`
        /// INTEGER(11) NOT NULL,PRIMARY KEY (`id`))".
        /// </summary>
        private void button2_Click(object sender, System.EventArgs e)
        {
        // Compile the sql string for executing the create table. 
            string nstr = "";
            int i = 0;
            // Backticks in the table name are doubled, the same way as in field names.
            nstr += "CREATE TABLE `" + this.newTableName.Text.Replace("`", "``") + "`(";
            foreach (string stringi in this.listBox1.Items)
            {
                nstr += stringi;
                i++;
                // Counting items puts a comma between entries but not after the last one.
                if (i < this.listBox1.Items.Count)
                {
                    nstr += ",";
                }
            }
            // The PRIMARY KEY clause is added only when keys exist; several keys give one
            // composite key in list order.
            if (this.listBox2.Items.Count > 0)
            {
                i = 0;
                nstr += ",PRIMARY KEY (";
                foreach (string stringi in this.listBox2.Items)
                {
                    nstr += stringi;
                    i++;
                    if (i < this.listBox2.Items.Count)
                    {
                        nstr += ",";
                    }
                }
                nstr += ")";
            }
            nstr += ")";

            // Only the exact text "Inserted:" counts as success. Setting DialogResult closes the
            // dialog; otherwise the returned text is shown and the form stays open for edits.
            string resultinfo = dbconnector.singleins(nstr);
            if (resultinfo == "Inserted:")
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            else
            {
                MessageBox.Show(resultinfo);
            }
        }

        private void newfieldDatatype_Leave(object sender, System.EventArgs e)
        { // Hide the Tooltip after leaving the combobox!
            // Hides the help balloon when focus leaves the combo, since ShowAlways and a 25-second
            // pop delay would otherwise keep it up.
            this.toolTip1.Hide(this.newfieldDatatype);
        }

        #region Class Dispose - Generated Code by VisualStudio
        /// <summary>
        /// Disposes the container, and with it toolTip1, only on an explicit dispose, and then lets
        /// Form release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Creates and lays out every control. It also sets the start values the handlers rely on:
        /// the Tag "1", checkBox7 checked, buttons 1 to 3 disabled and a multiline default box.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewTable));
            this.label1 = new System.Windows.Forms.Label();
            this.newTableName = new System.Windows.Forms.TextBox();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.newfieldName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.newfieldPrecision = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.newfieldSize = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.newfieldDatatype = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.newFieldDefault = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.Group2 = new System.Windows.Forms.GroupBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.listBox2 = new System.Windows.Forms.ListBox();
            this.label8 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.button4 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.newfieldPrecision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.newfieldSize)).BeginInit();
            this.panel1.SuspendLayout();
            this.Group2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Table Name:";
            // 
            // newTableName
            // 
            this.newTableName.Location = new System.Drawing.Point(84, 14);
            this.newTableName.Name = "newTableName";
            this.newTableName.Size = new System.Drawing.Size(156, 20);
            this.newTableName.TabIndex = 1;
            this.newTableName.Text = "NewTable";
            this.newTableName.TextChanged += new System.EventHandler(this.newTableName_TextChanged);
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.HorizontalScrollbar = true;
            this.listBox1.Location = new System.Drawing.Point(13, 244);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(335, 82);
            this.listBox1.TabIndex = 4;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // newfieldName
            // 
            this.newfieldName.Location = new System.Drawing.Point(76, 11);
            this.newfieldName.Name = "newfieldName";
            this.newfieldName.Size = new System.Drawing.Size(156, 20);
            this.newfieldName.TabIndex = 5;
            this.newfieldName.Tag = "1";
            this.newfieldName.TextChanged += new System.EventHandler(this.newfieldName_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(2, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Field Name:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(1, 40);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Data Type:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.newfieldPrecision);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.newfieldSize);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.ForeColor = System.Drawing.Color.DarkOliveGreen;
            this.groupBox1.Location = new System.Drawing.Point(5, 119);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(227, 44);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Field Dimension";
            // 
            // newfieldPrecision
            // 
            this.newfieldPrecision.Location = new System.Drawing.Point(168, 15);
            this.newfieldPrecision.Name = "newfieldPrecision";
            this.newfieldPrecision.Size = new System.Drawing.Size(56, 20);
            this.newfieldPrecision.TabIndex = 12;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(109, 17);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 13);
            this.label6.TabIndex = 11;
            this.label6.Text = "Precision:";
            // 
            // newfieldSize
            // 
            this.newfieldSize.Location = new System.Drawing.Point(42, 15);
            this.newfieldSize.Name = "newfieldSize";
            this.newfieldSize.Size = new System.Drawing.Size(61, 20);
            this.newfieldSize.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(30, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Size:";
            // 
            // newfieldDatatype
            // 
            this.newfieldDatatype.FormattingEnabled = true;
            this.newfieldDatatype.Location = new System.Drawing.Point(76, 37);
            this.newfieldDatatype.MaxDropDownItems = 30;
            this.newfieldDatatype.Name = "newfieldDatatype";
            this.newfieldDatatype.Size = new System.Drawing.Size(156, 21);
            this.newfieldDatatype.TabIndex = 8;
            this.newfieldDatatype.Leave += new System.EventHandler(this.newfieldDatatype_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 228);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 13);
            this.label2.TabIndex = 14;
            this.label2.Text = "NewTable Fields:";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.AntiqueWhite;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.checkBox7);
            this.panel1.Controls.Add(this.newFieldDefault);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.Group2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.newfieldDatatype);
            this.panel1.Controls.Add(this.newfieldName);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Location = new System.Drawing.Point(13, 51);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(452, 174);
            this.panel1.TabIndex = 15;
            // 
            // checkBox7
            // 
            this.checkBox7.AutoSize = true;
            this.checkBox7.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox7.Checked = true;
            this.checkBox7.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox7.Location = new System.Drawing.Point(3, 92);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(95, 17);
            this.checkBox7.TabIndex = 6;
            this.checkBox7.Text = "Use dimension";
            this.checkBox7.UseVisualStyleBackColor = true;
            this.checkBox7.CheckStateChanged += new System.EventHandler(this.checkBox7_CheckStateChanged);
            // 
            // newFieldDefault
            // 
            this.newFieldDefault.Location = new System.Drawing.Point(76, 64);
            this.newFieldDefault.Multiline = true;
            this.newFieldDefault.Name = "newFieldDefault";
            this.newFieldDefault.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.newFieldDefault.Size = new System.Drawing.Size(156, 100);
            this.newFieldDefault.TabIndex = 10;
            this.newFieldDefault.WordWrap = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(2, 67);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(74, 13);
            this.label7.TabIndex = 11;
            this.label7.Text = "Default Value:";
            // 
            // button1
            // 
            this.button1.Enabled = false;
            this.button1.Location = new System.Drawing.Point(336, 141);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(101, 23);
            this.button1.TabIndex = 10;
            this.button1.Text = "Add Field";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Group2
            // 
            this.Group2.Controls.Add(this.checkBox6);
            this.Group2.Controls.Add(this.checkBox5);
            this.Group2.Controls.Add(this.checkBox4);
            this.Group2.Controls.Add(this.checkBox3);
            this.Group2.Controls.Add(this.checkBox2);
            this.Group2.Controls.Add(this.checkBox1);
            this.Group2.ForeColor = System.Drawing.SystemColors.Desktop;
            this.Group2.Location = new System.Drawing.Point(238, 9);
            this.Group2.Name = "Group2";
            this.Group2.Size = new System.Drawing.Size(199, 86);
            this.Group2.TabIndex = 9;
            this.Group2.TabStop = false;
            this.Group2.Text = "Field Flags";
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Location = new System.Drawing.Point(98, 65);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(81, 17);
            this.checkBox6.TabIndex = 5;
            this.checkBox6.Text = "Primary Key";
            this.checkBox6.UseVisualStyleBackColor = true;
            // CheckedChanged, since Mono raises CheckStateChanged only when CheckState itself is set,
            // not when the Autoincrement handler sets Checked.
            this.checkBox6.CheckedChanged += new System.EventHandler(this.checkBox6_CheckedChanged);
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Location = new System.Drawing.Point(6, 65);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(57, 17);
            this.checkBox5.TabIndex = 4;
            this.checkBox5.Text = "Zerofill";
            this.checkBox5.UseVisualStyleBackColor = true;
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new System.Drawing.Point(98, 42);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(94, 17);
            this.checkBox4.TabIndex = 3;
            this.checkBox4.Text = "Autoincrement";
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox4.CheckedChanged += new System.EventHandler(this.checkBox4_CheckedChanged);
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(6, 42);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(71, 17);
            this.checkBox3.TabIndex = 2;
            this.checkBox3.Text = "Unsigned";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(98, 19);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(60, 17);
            this.checkBox2.TabIndex = 1;
            this.checkBox2.Text = "Unique";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(6, 19);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(64, 17);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.Text = "Not Null";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.Enabled = false;
            this.button2.Location = new System.Drawing.Point(364, 336);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(101, 23);
            this.button2.TabIndex = 11;
            this.button2.Text = "Compile Table";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Enabled = false;
            this.button3.Location = new System.Drawing.Point(247, 336);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(101, 23);
            this.button3.TabIndex = 16;
            this.button3.Text = "Remove Field";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // listBox2
            // 
            this.listBox2.FormattingEnabled = true;
            this.listBox2.Location = new System.Drawing.Point(362, 244);
            this.listBox2.Name = "listBox2";
            this.listBox2.Size = new System.Drawing.Size(102, 82);
            this.listBox2.TabIndex = 17;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(361, 228);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(33, 13);
            this.label8.TabIndex = 18;
            this.label8.Text = "Keys:";
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 25000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ReshowDelay = 100;
            this.toolTip1.ShowAlways = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "Info:";
            // 
            // button4
            // 
            this.button4.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button4.Location = new System.Drawing.Point(13, 336);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(72, 23);
            this.button4.TabIndex = 19;
            this.button4.Text = "Cancel";
            this.button4.UseVisualStyleBackColor = true;
            // 
            // NewTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Beige;
            this.ClientSize = new System.Drawing.Size(473, 369);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.listBox2);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.newTableName);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "NewTable";
            this.ShowInTaskbar = false;
            this.Text = "Add New Table";
            this.Load += new System.EventHandler(this.NewTable_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.newfieldPrecision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.newfieldSize)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.Group2.ResumeLayout(false);
            this.Group2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
         
    }

}
