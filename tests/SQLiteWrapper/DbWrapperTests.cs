/*
 * Runs the static DbWrapper against throwaway SQLite files in the temp folder: one test goes
 * through connect, create, insert, select and disconnect, the other checks which Error each kind
 * of failure gives.
 */
using System.Data;
using System.Data.SQLite;
using System.IO;
using SQLiteWrapper;
using Xunit;

namespace BackEnd.Tests.SQLiteWrapper
{
    /// <summary>
    /// DbWrapper's connection is static, and xUnit runs the tests of one collection one at a time,
    /// so these tests never use it at once.
    /// </summary>
    [Collection("Database")]
    public class DbWrapperTests
    {
        /// <summary>
        /// Creates an empty file named by the random path plus .sqlite and returns the path without
        /// the extension, which is how ConnectDB is given it here.
        /// </summary>
        private static string NewDatabase()
        {
            string name = Path.Combine(Path.GetTempPath(), "dbwrapper-" + Path.GetRandomFileName());
            SQLiteConnection.CreateFile(name + ".sqlite");
            return name;
        }

        [Fact]
        public void ConnectsRunsStatementsAndReadsResults()
        {
            Assert.Equal(Error.NoError, DbWrapper.ConnectDB(NewDatabase()));
            Assert.True(DbWrapper.IsConnected);
            Assert.Equal(Error.NoError, DbWrapper.ExecuteQuery("create table T (Id INTEGER PRIMARY KEY AUTOINCREMENT, Name TEXT)"));
            int id;
            // Selecting last_insert_rowid() after the insert makes the scalar the new row's id, 1
            // for the first row of the table.
            Assert.Equal(Error.NoError, DbWrapper.ExecuteScalar("insert into T (Name) values('a'); select last_insert_rowid()", out id));
            Assert.Equal(1, id);
            DataSet ds;
            Assert.Equal(Error.NoError, DbWrapper.GetQueryResults("select * from T", out ds));
            Assert.Equal("a", ds.Tables[0].Rows[0]["Name"]);
            Assert.Equal(Error.NoError, DbWrapper.DisconnectDB());
            Assert.False(DbWrapper.IsConnected);
        }

        [Fact]
        public void ReportsErrorsByKind()
        {
            Assert.Equal(Error.DbFileExist, DbWrapper.ConnectDB(Path.Combine(Path.GetTempPath(), "missing-" + Path.GetRandomFileName())));
            Assert.False(DbWrapper.DbExist);

            Assert.Equal(Error.NoError, DbWrapper.ConnectDB(NewDatabase()));
            DataSet ds;
            // The new database has no tables, yet a missing IOCalendars is expected to give
            // NoCalendars while any other table gives FailedExecutingQuery, with ds still set
            // afterwards.
            Assert.Equal(Error.NoCalendars, DbWrapper.GetQueryResults("select * from IOCalendars", out ds));
            Assert.Equal(Error.FailedExecutingQuery, DbWrapper.GetQueryResults("select * from Other", out ds));
            Assert.NotNull(ds);
            int id;
            Assert.Equal(Error.FailedExecutingQuery, DbWrapper.ExecuteScalar("select * from Other", out id));
            Assert.Equal(Error.FailedExecutingQuery, DbWrapper.ExecuteQuery("insert into Other values(1)"));
            DbWrapper.DisconnectDB();
        }
    }
}
