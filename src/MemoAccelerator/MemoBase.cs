/*
 * Manages one shared SQLite connection: it creates, checks and replaces the database file, and
 * runs raw SQL text against it. InitBase builds the file from a schema script if it is missing,
 * then calls CheckBaseVersion. That method points BaseConnection at a given file, reads the MAJOR,
 * MINOR and BUILD row of PSPARAM and compares it with the running assembly's version. If the check
 * fails, the user may pick another file, which restoreBaseFromFile copies over
 * ProgramParameters.BasePath before checking it again. Every query helper builds its command on
 * BaseConnection, so the connection must be open on the intended file before they are called.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Data;
using System.Data.Common;

using System.IO;

using DevExpress.XtraEditors;
using System.Globalization;
using DevExpress.Utils;


namespace MyApplication
{
    public static class MemoBase
    {
        /// <summary>
        /// Shared by every helper below; CheckBaseVersion rewrites its ConnectionString whenever it
        /// checks a file.
        /// </summary>
        public static SQLiteConnection BaseConnection { get; set; }

        static MemoBase()
        {
            // It has no connection string until CheckBaseVersion assigns one.
            BaseConnection = new SQLiteConnection();

        }

        /// <summary>
        /// Returns true when the database finally in use passed CheckBaseVersion.
        /// </summary>
        public static bool InitBase(string basePath)
        {
            if (!File.Exists(basePath)) CreateBase(basePath);
            connectionString = "";

            // Despite the name, true here means the file opened and its version is not newer than
            // the program's.
            bool incorrectVersion = CheckBaseVersion(basePath);
            if (!incorrectVersion)
            {
                // The flag stays true unless a picked file is restored and accepted, so a
                // cancelled dialog or a refused file leaves it set.
                ProgramParameters.shutdownApplication = true;
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Filter = "MemoAccelerator database file (*.db)|*.db";
                ofd.Title = "Open file";
                ofd.FileName = "";
                ofd.CheckFileExists = true;
                ofd.CheckPathExists = false;
                if (ofd.InitialDirectory.Trim().Length == 0)
                    ofd.InitialDirectory = ProgramParameters.ExecutablePath;
                DialogResult dr = ofd.ShowDialog();
                bool okResult = false;
                if (dr == DialogResult.OK) okResult = true;
                if (okResult)
                {
                    // The picked file is checked where it lies first, so a refused choice never
                    // overwrites the file at BasePath.
                    incorrectVersion = CheckBaseVersion(ofd.FileName);
                    if (incorrectVersion)
                    {
                        // Copies the accepted file over BasePath and checks the result again.
                        incorrectVersion = MemoBase.restoreBaseFromFile(ofd.FileName);
                        if (incorrectVersion)
                        {
                            ProgramParameters.shutdownApplication = false;
                        }
                    }
                }
            }
            return incorrectVersion;
        }

        // Creates the database at basePath by running memodb.sql, which ships beside the program
        internal static void CreateBase(string basePath)
        {
            string schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "memodb.sql"));
            // The schema is built in a ".new" file and moved into place, so a failing script
            // leaves nothing at basePath.
            string newPath = basePath + ".new";
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(basePath)));
            // Removes a leftover from an earlier failed attempt, so the script never runs against
            // old content; File.Delete does not throw when the file is absent.
            File.Delete(newPath);
            using (SQLiteConnection connection = new SQLiteConnection("Data Source=" + newPath))
            {
                connection.Open();
                using (SQLiteCommand command = new SQLiteCommand(schema, connection))
                {
                    command.ExecuteNonQuery();
                }
            }
            // Runs after the using block has closed the connection, so the new file is no longer
            // held open when it is moved.
            File.Move(newPath, basePath);
        }

        internal static bool restoreBaseFromFile(String newBasePath)
        {
            MemoBase.CloseConnection();
            // Copies to ".new" with overwrite first, so the source is fully copied before the old
            // database is deleted.
            File.Copy(newBasePath, ProgramParameters.BasePath + ".new", true);
            File.Delete(ProgramParameters.BasePath);
            File.Move(ProgramParameters.BasePath + ".new", ProgramParameters.BasePath);
            // On success CheckBaseVersion leaves BaseConnection open on BasePath.
            bool incorrectVersion = CheckBaseVersion(ProgramParameters.BasePath);
            return (incorrectVersion);
        }

        /// <summary>
        /// Holds the last connection string built; CheckBaseVersion compares it with the
        /// connection's own string.
        /// </summary>
        static string connectionString { get; set; }

        public static void OpenConnection()
        {
            BaseConnection.Open();
        }

        public static void CloseConnection()
        {
            if (MemoBase.BaseConnection.State == ConnectionState.Open)
                MemoBase.BaseConnection.Close();
        }

        /// <summary>
        /// The caller owns the returned reader and must close it, as CheckBaseVersion and
        /// LoadPicture do.
        /// </summary>
        public static DbDataReader GetDataReader(string myQuery)
        {
            SQLiteCommand myCommand = new SQLiteCommand(myQuery, BaseConnection);
            DbDataReader dataReader = myCommand.ExecuteReader();
            return dataReader;
        }

        public static DbDataReader GetDataReaderSchemaOnly(string myQuery)
        {
            SQLiteCommand myCommand = new SQLiteCommand(myQuery, BaseConnection);
            // SchemaOnly yields column information without returning rows.
            DbDataReader dataReader = myCommand.ExecuteReader(CommandBehavior.SchemaOnly);
            return dataReader;
        }

        public static int ExecuteNonQuery(string myQuery)
        {
            SQLiteCommand myCommand = new SQLiteCommand(myQuery, BaseConnection);
            int result = myCommand.ExecuteNonQuery();
            return result;
        }

        public static int ExecuteNonQueryAndGetLastId(string myQuery)
        {
            SQLiteCommand newCommand = new SQLiteCommand(myQuery, BaseConnection);
            // last_insert_rowid is kept per connection, so reusing this command on BaseConnection
            // reads the rowid of the insert just run. If the statement inserted nothing, the
            // result is the rowid of an earlier insert on this connection, or 0.
            newCommand.ExecuteNonQuery();
            newCommand.CommandText = "SELECT last_insert_rowid()";
            int uniqueID = Convert.ToInt32(newCommand.ExecuteScalar(), CultureInfo.InvariantCulture);
            return uniqueID;
        }

        public static int ExecuteNonQueryAndGetInt(string myQuery)
        {
            SQLiteCommand myCommand = new SQLiteCommand(BaseConnection);
            myCommand.CommandText = myQuery;
            // ExecuteScalar gives the first column of the first row, null when there are no rows
            // and DBNull for SQL NULL. Both of these become 0, so a real 0 cannot be told apart
            // from no result; a returned 42L becomes 42.
            Object myResult = myCommand.ExecuteScalar();
            int result = 0;
            if (myResult != null)
            {
                if (!(myResult is DBNull))
                {
                    result = Convert.ToInt32(myResult, CultureInfo.InvariantCulture);
                }
            }
            return result;
        }

        public static double ExecuteNonQueryAndGetDouble(string myQuery)
        {
            SQLiteCommand myCommand = new SQLiteCommand(BaseConnection);
            myCommand.CommandText = myQuery;
            Object myResult = myCommand.ExecuteScalar();
            double result = 0;
            if (myResult != null)
            {
                if (!(myResult is DBNull))
                {
                    // Invariant culture keeps a text value such as "2.5" reading as 2.5 under any
                    // locale; no row or a NULL yields 0.
                    result = Convert.ToDouble(myResult, CultureInfo.InvariantCulture);
                }
            }
            return result;
        }

        public static string ExecuteNonQueryAndGetString(string myQuery)
        {
            SQLiteCommand myCommand = new SQLiteCommand(BaseConnection);
            myCommand.CommandText = myQuery;
            Object myResult = myCommand.ExecuteScalar();
            // A null or DBNull result becomes an empty string. Numbers are formatted with the
            // current culture, so 2.5 may come back as "2,5".
            string result = Convert.ToString(myResult, CultureInfo.CurrentCulture);

            return result;
        }


        public static void UpdatePicture(string tableName, int id, string columnName, byte[] imageData)
        {
            SQLiteCommand myCommand = new SQLiteCommand();
            myCommand.Connection = BaseConnection;
            // Table and column names go into the SQL text as given; only the image bytes are
            // passed as a parameter.
            myCommand.CommandText = "update " + tableName + " set " + columnName + "=@imagefile where id=" + id.ToString(CultureInfo.InvariantCulture);

            myCommand.Parameters.Add("@imagefile", DbType.Binary);


            myCommand.Prepare();
            // A value assigned after Prepare is still the one sent when the command executes.
            myCommand.Parameters["@imagefile"].Value = imageData;
            // Execute the command to save the image
            myCommand.ExecuteNonQuery();
            myCommand.Dispose();
        }

        public static byte[] LoadPicture(string tableName, int id, string columnName)
        {
            byte[] picture = null;

            // Only the first matching row is read.
            SQLiteCommand myCommand = new SQLiteCommand("select " + columnName + " from " + tableName + " where id=" + id.ToString(CultureInfo.InvariantCulture), BaseConnection);
            DbDataReader dataReader = myCommand.ExecuteReader();

            // Read the results into a Byte array 
            if (dataReader.Read())
            {
                // The cast throws InvalidCastException if the column holds NULL.
                picture = (byte[])dataReader.GetValue(0);
            }
            else
            {
                throw new NullReferenceException("No file in the database");
            }
            dataReader.Close();
            return picture;
        }


        public static bool CheckBaseVersion(string basePath)
        {
            // Records whether a database was open, so that a refused file does not leave the
            // program without a connection.
            bool ownBaseWasOpen = BaseConnection.State == ConnectionState.Open;
            CloseConnection();
            connectionString = "Data Source=" + basePath + ";New=True;Compress=True;Synchronous=Off";
            BaseConnection.ConnectionString = connectionString;

            bool fileOpenError = false;
            try
            {
                // If Open fails, a message is shown and the version read is skipped.
                BaseConnection.Open();
            }
            catch (Exception)
            {
                fileOpenError = true;
                XtraMessageBox.Show("Cannot open this file !", "MemoAccelerator", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // Starts as true and turns false only when the file's version is newer than the
            // program's.
            bool incorrectVersion = true;
            if (!fileOpenError)
            {
                int majorBase = 0, minorBase = 0, buildBase = 0;
                try
                {
                    // If no row has ID '1', all three values stay 0 and the file passes. A missing
                    // table throws and marks the file improper.
                    DbDataReader dataReader = GetDataReader("SELECT MAJOR,MINOR,BUILD FROM PSPARAM WHERE ID='1'");
                    if (dataReader.Read())
                    {
                        majorBase = dataReader.GetInt32(dataReader.GetOrdinal("MAJOR"));
                        minorBase = dataReader.GetInt32(dataReader.GetOrdinal("MINOR"));
                        buildBase = dataReader.GetInt32(dataReader.GetOrdinal("BUILD"));
                    }
                    dataReader.Close();
                }
                catch (Exception)
                {
                    fileOpenError = true;
                }
                // Compares major, then minor, then build. A program at 2.3.5 refuses a base at
                // 2.4.0 because 3 < 4, but accepts 2.3.5 or 1.9.9.
                int majorProgram = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Major;
                int minorProgram = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Minor;
                int buildProgram = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Build;
                if (majorProgram < majorBase) incorrectVersion = false;
                else if (majorProgram == majorBase)
                {
                    if (minorProgram < minorBase) incorrectVersion = false;
                    else if (minorProgram == minorBase)
                    {
                        if (buildProgram < buildBase) incorrectVersion = false;
                    }
                }
            }

            // True only when the file opened, its PSPARAM row was readable and its version is not
            // newer.
            bool resultOfCheck = false;
            if (!fileOpenError)
            {
                if (incorrectVersion)
                    resultOfCheck = true;
                else
                    XtraMessageBox.Show("This base is appropriate for newer version of MemoAccelerator. You have to update your program !", "MemoAccelerator", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
                XtraMessageBox.Show("Improper file !", "MemoAccelerator", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // an accepted file, or a refused one while the program had its own database open, leaves the program on its own database
            if (resultOfCheck || ownBaseWasOpen)
            {
                // If the check ran on BasePath itself and the strings match, the open connection
                // is kept. If the file was refused and no database was open before, BaseConnection
                // stays on the checked file.
                connectionString = "Data Source=" + ProgramParameters.BasePath + ";New=True;Compress=True;Synchronous=Off";
                if (connectionString != BaseConnection.ConnectionString)
                {
                    CloseConnection();
                    BaseConnection.ConnectionString = connectionString;
                    OpenConnection();
                }
            }

            return resultOfCheck;
        }
    }
}
