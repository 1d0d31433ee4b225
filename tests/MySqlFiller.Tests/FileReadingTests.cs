/*
 * Reads the same two-row table through excelconn.gettable from comma, semicolon, tab and
 * custom-pipe files and from two sheets of a test workbook, comparing column names and cell text.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using Xunit;

namespace MySqlFiller.Tests
{
    public class FileReadingTests
    {
        /// <summary>
        /// Flattens a table to cell strings so that it compares with nested string arrays.
        /// </summary>
        private static string[][] Cells(DataTable table)
        {
            return table.Rows.Cast<DataRow>().Select(r => r.ItemArray.Select(v => v.ToString()).ToArray()).ToArray();
        }

        [Fact]
        public void DelimitedFilesAndExcelSheetsGiveHeaderAndRows()
        {
            string[][] expected = { new[] { "1", "Ann, Lee" }, new[] { "2", "Bob" } };
            // Each tuple holds the kind number passed to gettable, the separator written into the
            // file, and the custom separator argument, which only kind 5 gets.
            foreach (var kind in new[] { Tuple.Create(2, ",", ""), Tuple.Create(3, ";", ""), Tuple.Create(4, "\t", ""), Tuple.Create(5, "|", "|") })
            {
                string file = Path.GetTempFileName();
                // The quoted "Ann, Lee" holds a comma, so it must stay one cell even in the comma
                // file.
                File.WriteAllText(file, string.Format("id{0}name\n1{0}\"Ann, Lee\"\n2{0}Bob\n", kind.Item2));
                DataTable table = excelconn.gettable(file, "", kind.Item1, kind.Item3);
                Assert.Equal(new[] { "id", "name" }, table.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                Assert.Equal(expected, Cells(table));
            }
            // An empty temp file read as kind 5 with no separator must throw.
            Assert.ThrowsAny<Exception>(() => excelconn.gettable(Path.GetTempFileName(), "", 5, ""));

            string book = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "book.xls");
            Assert.Equal(new[] { "People", "Other" }, excelconn.getexceltables(book).Rows.Cast<DataRow>().Select(r => r["TABLE_NAME"]));
            DataTable people = excelconn.gettable(book, "People", 1, "");
            Assert.Equal(new[] { "id", "name" }, people.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(expected, Cells(people));
            Assert.Equal(new[] { new[] { "x1" } }, Cells(excelconn.gettable(book, "Other", 1, "")));
        }
    }
}
