/*
 * Loads spreadsheet sheets or delimited text files into DataTables of strings, and works out the
 * licence state. Each call opens the file afresh. gettable sends every row through addrow, which
 * makes the first row the column names and each later row a row of strings. license tries a stored
 * code with the licence server first, and otherwise counts a trial from a first-use date kept in
 * Settings.Default.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Net;
using ExcelDataReader;
using Microsoft.VisualBasic.FileIO;
using MySqlFiller.Properties;

namespace MySqlFiller
{
    static class excelconn
    {
        // One row with the sheet's name in TABLE_NAME for each sheet of the workbook.
        public static DataTable getexceltables(string file)
        {
            DataTable sheets = new DataTable();
            sheets.Columns.Add("TABLE_NAME");
            using (FileStream stream = File.Open(file, FileMode.Open, FileAccess.Read))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
            {
                // The reader starts on the first sheet, so the do-while records it before
                // NextResult moves on.
                do
                {
                    sheets.Rows.Add(reader.Name);
                } while (reader.NextResult());
            }
            return sheets;
        }

        // index is the open dialog's FilterIndex: 1 Excel sheet, 2 ",", 3 ";", 4 tab, 5 separator.
        // The first row gives the column names, every other row is one row of the table.
        public static DataTable gettable(string file, string sheet, int index, string separator)
        {
            DataTable table = new DataTable();
            if (index == 1)
            {
                using (FileStream stream = File.Open(file, FileMode.Open, FileAccess.Read))
                using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
                {
                    // Sheet names must match exactly, and the reader stays on the matching sheet
                    // for the Read loop below.
                    while (reader.Name != sheet)
                    {
                        if (!reader.NextResult())
                        {
                            throw new ArgumentException("No sheet " + sheet + " in " + file);
                        }
                    }
                    while (reader.Read())
                    {
                        object[] values = new object[reader.FieldCount];
                        for (int i = 0; i < values.Length; i++)
                        {
                            values[i] = reader.GetValue(i);
                        }
                        addrow(table, values);
                    }
                }
                return table;
            }
            using (TextFieldParser parser = new TextFieldParser(file))
            {
                parser.TextFieldType = FieldType.Delimited;
                parser.HasFieldsEnclosedInQuotes = true;
                // Any index other than 1 to 4 uses separator. Quoted fields are honoured: with
                // index 3, a;"b;c" gives a and b;c.
                parser.SetDelimiters(new string[] { index == 2 ? "," : index == 3 ? ";" : index == 4 ? "\t" : separator });
                while (!parser.EndOfData)
                {
                    addrow(table, parser.ReadFields());
                }
            }
            return table;
        }

        private static void addrow(DataTable table, object[] values)
        {
            if (table.Columns.Count == 0)
            {
                foreach (object name in values)
                {
                    // A null header cell becomes an empty name, which DataTable replaces with
                    // Column1, Column2 and so on. A repeated name throws.
                    table.Columns.Add(Convert.ToString(name));
                }
                return;
            }
            // Null cells become empty strings. A row with more values than the header throws, and
            // a shorter one leaves its last cells without a value.
            table.Rows.Add(Array.ConvertAll(values, value => Convert.ToString(value)));
        }

        /// <summary>
        /// 5: the stored registration code is confirmed by the licence server. 1: first use, the
        /// date is stored now. 2: more than 30 days since first use. 0: unregistered, in trial.
        /// </summary>
        public static int license()
        {
            if (Settings.Default.regcode != "" && confirmcode(Settings.Default.regcode))
            {
                return 5;
            }
            if (Settings.Default.firstuse == "")
            {
                // The round-trip format lets the parse below recover the same UTC instant under
                // any locale.
                Settings.Default.firstuse = DateTime.UtcNow.ToString("o", CultureInfo.InvariantCulture);
                Settings.Default.Save();
                return 1;
            }
            // Example: 31 days after first use TotalDays is about 31, which is over 30, so the
            // result is 2. At exactly 30 days the result is still 0.
            if ((DateTime.UtcNow - DateTime.Parse(Settings.Default.firstuse, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind)).TotalDays > 30)
            {
                return 2;
            }
            return 0;
        }

        // Only an answer of OK confirms. Any other answer, or none, refuses.
        private static bool confirmcode(string code)
        {
            try
            {
                // Both values are escaped, so a code containing & or spaces reaches the server as
                // a single parameter.
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Settings.Default.licenseserver + "?program=" + Uri.EscapeDataString(Settings.Default.program) + "&code=" + Uri.EscapeDataString(code));
                request.Timeout = 5000;
                request.ReadWriteTimeout = 5000;
                using (WebResponse response = request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    // Whitespace around the answer is ignored but case is not, so an answer of ok
                    // is refused.
                    return reader.ReadToEnd().Trim() == "OK";
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
