/*
 * MySqlite opens a local SQLite file of symbol groups and symbols and exposes them to the UI
 * through one shared DataSet. On first run it creates the file and its two tables, then seeds one
 * group holding three Yahoo symbols. Groups is loaded once in the constructor, and SymbolsByGroups
 * reloads Symbols for one group at a time. Each load has a data adapter whose insert, update and
 * delete commands are built from its select. Main installs the error handlers, forces "." as the
 * decimal separator and runs MainForm.
 */
using System;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Data;

namespace ChebTrendWin
{
    public class MySqlite
    {
        public SQLiteConnection sqlite_conn;
        public SQLiteDataAdapter groupsDataAdapter;
        public DataSet dataSet;
        public SQLiteCommandBuilder sqlGroupsCommand;
        public SQLiteDataAdapter symbolsDataAdapter;
        public SQLiteCommandBuilder sqlSymbolsCommand;

        public MySqlite()
        {
            try
            {
                // Setup runs only when the file is missing, so an existing file whose tables are
                // missing or different is used as it is.
                if (!File.Exists("chebtrendwin.db"))
                {
                    // CREATE DATABASE
                    sqlite_conn = new SQLiteConnection("Data Source=chebtrendwin.db;Version=3;New=True;Compress=True;");

                    // The seed commands need an open connection. It is closed again once seeding
                    // ends, so the adapters below find it closed.
                    sqlite_conn.Open();

                    var cmdc = sqlite_conn.CreateCommand();
                    cmdc.CommandText = "CREATE TABLE Groups (id integer primary key, name varchar(100));";
                    cmdc.ExecuteNonQuery();

                    cmdc = sqlite_conn.CreateCommand();
                    // The composite key allows a symbol once per data feed, so seeding or
                    // inserting the same symbol and feed twice fails.
                    cmdc.CommandText = "CREATE TABLE Symbols ( " +
                        "groupID integer, " +
                        "signal varchar(15), " +
                        "symbol varchar(10), " +
                        "exch varchar(5), " +
                        "descr varchar(30), " +
                        "comment varchar(255), " +
                        "datafeed varchar(6), " +
                        "PRIMARY KEY (datafeed, symbol)" +
                        ");";

                    cmdc.ExecuteNonQuery();

                    cmdc = sqlite_conn.CreateCommand();
                    cmdc.CommandText = "insert into Groups (id, name) values (1, 'Yahoo based');";
                    cmdc.ExecuteNonQuery();

                    // Each call gets id 1, 2 or 3, but neither insert method writes it to the
                    // table.
                    int id = 0;
                    AddYahooSymbol(id += 1, 1, "AAPL", "Apple inc.");
                    AddYahooSymbol(id += 1, 1, "MSFT", "Microsoft corporation");
                    AddYahooSymbol(id += 1, 1, "GOOG", "Alphabet inc.");

                    sqlite_conn.Close();
                }

                // This connection string has no New=True, so this connection only opens the file.
                // Fill opens a closed connection itself and closes it afterwards.
                sqlite_conn = new SQLiteConnection("Data Source=chebtrendwin.db;Version=3;");

                // groups

                string sql = "select *, '—' as [⚡] from Groups;";
                // Each row also gets a constant column named ⚡ holding "—", which the query adds
                // and the table does not have.
                groupsDataAdapter = new SQLiteDataAdapter(sql, sqlite_conn);
                // The builder derives update and delete statements from the select and the table's
                // key, which for Groups is id.
                sqlGroupsCommand = new SQLiteCommandBuilder(groupsDataAdapter);

                groupsDataAdapter.InsertCommand = sqlGroupsCommand.GetInsertCommand();
                groupsDataAdapter.UpdateCommand = sqlGroupsCommand.GetUpdateCommand();
                groupsDataAdapter.DeleteCommand = sqlGroupsCommand.GetDeleteCommand();

                dataSet = new DataSet();

                // Groups is filled first, so it becomes Tables[0], the index SymbolsByGroups
                // relies on.
                groupsDataAdapter.Fill(dataSet, "Groups");

            }
            catch (Exception e)
            {
                // The constructor still returns normally, so any field not yet set when the error
                // hit stays null.
                MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }

        private void AddFXCMSymbol(int id, int grpID, string symbol)
        {
            SQLiteCommand cmdc = sqlite_conn.CreateCommand();
            // grpID is an int, so interpolating it puts only digits into the SQL. The symbol goes
            // in as a parameter, with null stored as an empty string.
            cmdc.CommandText = $"insert into Symbols (groupID, symbol, datafeed) values ({grpID}, @symbol, 'FXCM');";
            cmdc.Parameters.AddWithValue("@symbol", symbol ?? string.Empty);
            cmdc.ExecuteNonQuery();
        }

        private void AddYahooSymbol(int id, int grpID, string symbol, string descr)
        {
            SQLiteCommand cmdc = sqlite_conn.CreateCommand();
            // Unlike the symbol, a null description is passed to the parameter unchanged.
            cmdc.CommandText = $"insert into Symbols (groupID, symbol, descr, datafeed) values ({grpID}, @symbol, @descr, 'Yahoo');";
            cmdc.Parameters.AddWithValue("@symbol", symbol ?? string.Empty);
            cmdc.Parameters.AddWithValue("@descr", descr);
            cmdc.ExecuteNonQuery();
        }

        // Symbols has no id column; id is the row id, which the seed symbols get in order.
        public void UpdateSymbComment(int id, string comment)
        {
            SQLiteCommand cmdc = sqlite_conn.CreateCommand();
            cmdc.CommandText = $"update Symbols set comment = @comment where rowid = {id};";
            cmdc.Parameters.AddWithValue("@comment", comment ?? string.Empty);
            // The connection is opened and closed around this single command, because no adapter
            // opens it here.
            sqlite_conn.Open();
            cmdc.ExecuteNonQuery();
            sqlite_conn.Close();
        }

        public void SymbolsByGroups(int groupID)
        {
            // Tables[1] is taken to be Symbols, since Groups always occupies index 0. Clearing it
            // stops the previous group's rows from staying in the table beside the new group's
            // rows.
            if (dataSet.Tables.Count >= 2)
            {
                dataSet.Tables[1].Clear();
            }

            string sql = $"select *, '—' as [⚡] from Symbols where groupID = {groupID};";
            symbolsDataAdapter = null;
            // The group id is part of the select text, so the adapter and builder are created anew
            // on every call.
            symbolsDataAdapter = new SQLiteDataAdapter(sql, sqlite_conn);

            sqlSymbolsCommand = null;
            sqlSymbolsCommand = new SQLiteCommandBuilder(symbolsDataAdapter);

            symbolsDataAdapter.InsertCommand = sqlSymbolsCommand.GetInsertCommand();
            symbolsDataAdapter.UpdateCommand = sqlSymbolsCommand.GetUpdateCommand();
            symbolsDataAdapter.DeleteCommand = sqlSymbolsCommand.GetDeleteCommand();

            // After the first call this fills the existing Symbols table and does not add a new
            // one.
            symbolsDataAdapter.Fill(dataSet, "Symbols");
        }

        ~MySqlite()
        {
        }
    }

    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // With CatchException, exceptions on the UI thread go to the ThreadException handler
            // and do not end the process directly.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException += Application_ThreadException;
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The current culture is cloned so it can be changed. Only the decimal separator
            // changes, so under a comma locale "1.5" still parses as 1.5.
            System.Globalization.CultureInfo customCulture = (System.Globalization.CultureInfo)System.Threading.Thread.CurrentThread.CurrentCulture.Clone();
            customCulture.NumberFormat.NumberDecimalSeparator = ".";
            System.Threading.Thread.CurrentThread.CurrentCulture = customCulture;
            System.Threading.Thread.CurrentThread.CurrentUICulture = customCulture;
            Application.Run(new MainForm());
        }

        /// <summary>
        /// This handles exceptions on threads other than the UI thread. Only the cast is inside the
        /// try, so the message box and exit run only if that cast throws.
        /// </summary>
        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            try
            {
                Exception ex = (Exception)e.ExceptionObject;
            }
            // Fatal error, terminate program
            catch (Exception exc)
            {
                try
                {
                    MessageBox.Show("Fatal Non-UI Error. Could not write the error to the event log. Reason: " + exc.Message, "Fatal Non-UI Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                finally
                {
                    Application.Exit();
                }
            }
        }

        private static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs t)
        {
            // Abort ends the program; Retry and Ignore go on with the message loop.
            if (ShowThreadExceptionDialog("Windows Forms Error", t.Exception) == DialogResult.Abort)
                Application.Exit();
        }

        private static DialogResult ShowThreadExceptionDialog(string title, Exception e)
        {
            string errorMsg = "An application error occurred. Please contact the developer with the following information:\n\n";
            errorMsg = errorMsg + e.Message + "\n\nStack Trace:\n" + e.StackTrace;
            // The dialog shows the exception message and stack trace and returns the user's
            // button.
            return MessageBox.Show(errorMsg, title, MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Stop);
        }

    }
}
