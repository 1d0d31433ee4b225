/*
 * Keeps one shared MySQL connection for the whole program, opened from the connStr setting, and
 * runs queries and commands through it. request and singleins first reconnect when the connection
 * is missing, not open, or the setting has changed since it was opened. getconn hands out the open
 * connection and closeconn drops it. Failures are shown in a message box or returned as a string
 * rather than thrown, so callers must check for null, an empty DataSet or the returned text.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace MySqlFiller
{
    static class dbconnector
    {
        private static MySqlConnection conn; // the connection
        private static MySqlDataReader writer; // Datareader for writing data
        /// <summary>
        /// Holds the string the current connection was opened with; comparing it to the setting is
        /// how a changed setting is detected.
        /// </summary>
        private static string connStr;
        public static void connect()
        {
            // Closes any existing connection first so reconnecting never leaves an old one open.
            if (conn != null) { conn.Close(); conn = null; }
            try
            {
                connStr = Properties.Settings.Default.connStr; // read params from Settings
                conn = new MySqlConnection(connStr);
                conn.Open();
            }
            catch (Exception e)
            {
                Console.Beep();
                MessageBox.Show("Error: "+e.Message);
                if (conn != null) conn.Close();
                // A null conn is how callers learn that connecting failed.
                conn = null;
            }
        }

        public static DataSet request(string requestString)
        {
            DataSet rslt = new DataSet("requesteddata");
            rslt.Clear();
            // reconnect if connectionstring changed or if conn is closed
            if (conn == null || conn.State != ConnectionState.Open || connStr != Properties.Settings.Default.connStr)
            {
                connect();
            }
            // connect() may have left conn null, in which case the query is skipped and an empty
            // DataSet is returned.
            if (conn != null && conn.State == ConnectionState.Open)
            {
                MySqlCommand command = new MySqlCommand(requestString, conn);

                try
                {
                    MySqlDataAdapter adapter = new MySqlDataAdapter(command);
                    adapter.Fill(rslt);
                    adapter.Dispose();
                    command.Dispose();
                }
                catch (Exception err)
                {
                    MessageBox.Show("Error: " + err.Message);
                    // A failed query also drops the connection, so the next call reconnects.
                    conn.Close();
                    conn = null;
                }
            }

            return rslt;
        }


        // only for single insert or update-commands to the table, returns the response-message
        public static string singleins(string insertcommand)
        {
            string rslt = "Error";
            // reconnect if connectionstring changed or if conn is closed
            if (conn == null || conn.State != ConnectionState.Open || connStr != Properties.Settings.Default.connStr)
            {
                connect();
                // Only here does a failed reconnect return early with a fixed message.
                if (conn == null || conn.State != ConnectionState.Open)
                {
                    rslt = "Database Connection Error";
                    return rslt;
                }
            }
            if (conn != null && conn.State == ConnectionState.Open)
            {
                MySqlCommand command = new MySqlCommand(insertcommand, conn);

                try
                {
                    // MySQL allows one open reader per connection, so this reader must be closed
                    // before the shared connection is used again.
                    writer = command.ExecuteReader();
                    // really important - close!
                    writer.Close();
                    rslt = "Inserted:";
                }
                catch (Exception err)
                {
                    // The driver's message is returned and, unlike in request, the connection is
                    // kept.
                    rslt = err.Message;
                }
            }

            return rslt;
        }

        public static MySqlConnection getconn() //to get the open connection (for datagridviews)
        {
            // Only a missing or closed connection triggers a reconnect here; a changed setting
            // does not.
            if (conn == null || conn.State != ConnectionState.Open)
            {
                Console.Beep();
                connect();
            }
            if (conn != null && conn.State == ConnectionState.Open)
            { return conn; }
            else { return null; }
        }
        public static void closeconn()
        {
            if (conn != null) conn.Close();
            conn = null;
        }

    }
}
