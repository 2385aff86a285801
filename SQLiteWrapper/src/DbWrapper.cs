using System;
using System.Data;
using System.Data.SQLite;
using System.IO;

namespace SQLiteWrapper
{
    public enum SqliteDataType
    {
        SqliteInt,
        SqliteText,
        SqliteReal,
        SqliteBlob,
        SqliteDateTime
    }
    public enum Error
    {
        NoError,
        DbFileExist,
        DbNameEmpty,
        TableExist,
        NoColumnsSpecified,
        FailedExecutingQuery,
        NoCalendars,
        UnknownError
    }

    /// <summary>
    /// All state is static, so one connection is shared by every caller.
    /// </summary>
    public class DbWrapper
    {
        private static SQLiteConnection _connection;
        private const string DB_FILE_EXTENSION = ".sqlite";
        public static string DBName { get; set; }

        /// <summary>
        /// False both before any connect and after DisconnectDB or a failed open.
        /// </summary>
        public static bool IsConnected
        {
            get
            {
                if (_connection == null)
                {
                    return false;   
                }

                return _connection.State == ConnectionState.Open;
            }
        }

        /// <summary>
        /// If True database was found.
        /// </summary>
        public static bool DbExist => File.Exists(DBName + DB_FILE_EXTENSION);

        /// <summary>
        /// Connects with sqlite database file. Returns NoError when connected, DbFileExist when the database file is missing and UnknownError when opening the connection failed.
        /// </summary>
        public static Error ConnectDB(string dbName)
        {
            // DBName is stored even when the file is missing or opening fails, so DbExist
            // afterwards reflects the last name passed here.
            DBName = dbName;
            try
            {
                if (!File.Exists(DBName + DB_FILE_EXTENSION))
                {
                    return Error.DbFileExist;
                }

                // The extension is appended here, so dbName must be given without ".sqlite"; a
                // relative name resolves against the working directory. An earlier connection is
                // closed first.
                _connection?.Dispose();
                _connection = new SQLiteConnection("Data Source=" + DBName + DB_FILE_EXTENSION + ";Version=3;");
                _connection.Open();
                return Error.NoError;
            }
            catch (Exception)
            {
                return Error.UnknownError;
            }
        }

        public static Error DisconnectDB()
        {
            try
            {
                // With no prior ConnectDB, _connection is null and the exception is reported as
                // UnknownError.
                _connection.Close();
                return Error.NoError;
            }
            catch (Exception)
            {
                return Error.UnknownError;
            }
        }

        /// <summary>
        /// Performs a query on the database with query string parameter and returns the result through a DataSet.
        /// </summary>
        /// <param name="query">Asql query.</param>
        /// <param name="ds">DataSet that holds the result of the query.</param>
        public static Error GetQueryResults(string query, out DataSet ds)
        {
            // ds is assigned before the try so the caller always gets a non-null DataSet, empty
            // when the query fails.
            ds = new DataSet();
            try
            {
                SQLiteDataAdapter dataAdapter = new SQLiteDataAdapter(query, _connection);
                dataAdapter.Fill(ds);
                return Error.NoError;
            }
            catch (Exception e)
            {
                // Only a missing table whose name contains "iocalendars" maps to NoCalendars; both
                // checks run on the lowercased message, so case in the driver's message does not
                // matter. Any other failure, including other missing tables, becomes
                // FailedExecutingQuery.
                if (e.Message.ToLower().Contains("no such table") && e.Message.ToLower().Contains("iocalendars"))
                {
                    return Error.NoCalendars;
                }

                return Error.FailedExecutingQuery;
            }
        }

        public static Error ExecuteScalar(string query, out int id)
        {
            id = 0;
            try
            {
                using (SQLiteCommand command = new SQLiteCommand(_connection))
                {
                    command.CommandText = query;
                    command.CommandType = CommandType.Text;
                    // Convert.ToInt32 turns a null result (no rows) into 0, while a DBNull result
                    // or a value outside the int range throws and is reported as
                    // FailedExecutingQuery.
                    id = Convert.ToInt32(command.ExecuteScalar());
                }
                return Error.NoError;
            }
            catch (Exception)
            {
                return Error.FailedExecutingQuery;
            }
        }
        
        public static Error ExecuteQuery(string query)
        {
            try
            {
                using (SQLiteCommand cmd = new SQLiteCommand(_connection))
                {
                    cmd.CommandText = query;
                    cmd.CommandType = CommandType.Text;
                    cmd.ExecuteNonQuery();
                }
                return Error.NoError;
            }
            catch (Exception)
            {
                return Error.FailedExecutingQuery;
            }
        }
    }
}
