/*
 * Exercises the PosDbContext singleton against SQLite and MySQL databases that TestDb prepares. It
 * covers keyed inserts, the update and delete overloads, per-thread connections, false results
 * from failed writes, TruncateSqlite, provider choice in Start, and the Retry helper. Each test
 * first calls a TestDb starter, which drops and replaces the calling thread's connection, so the
 * tests rely on running one at a time in the PosDb collection. Connection() pulls the live
 * LinqToDB DataConnection out of a table query, which lets tests compare connection identity
 * before and after an operation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using LinqToDB;
using LinqToDB.Data;
using Nordabex.Database;
using Nordabex.Database.DbContext;
using Nordabex.Database.Table;
using Nordabex.Database.Table.Shiftwork;
using Xunit;

namespace Nordabex.Tests.PosDbTests
{
    /// <summary>
    /// Used only by the failure test, which creates the ticket table itself with CREATE TABLE
    /// partway through.
    /// </summary>
    [LinqToDB.Mapping.Table("ticket")]
    public class Ticket : IEntity
    {
        /// <summary>
        /// SkipOnInsert leaves Id out of INSERT statements, so the table's AUTOINCREMENT assigns it
        /// even when the object carries a value.
        /// </summary>
        [LinqToDB.Mapping.Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)] public int Id { get; set; }
        [LinqToDB.Mapping.Column] public string Note { get; set; }
        /// <summary>
        /// Nullable so a row written without a payment date reads back as null.
        /// </summary>
        [LinqToDB.Mapping.Column] public DateTime? Paid { get; set; }
    }

    [Collection("PosDb")]
    public class PosDbContextTests
    {
        readonly PosDbContext db = PosDbContext.Instance;

        /// <summary>
        /// Reaches this thread's connection through any table query. The casts assume Table returns
        /// a LinqToDB ITable whose DataContext is a DataConnection, and they throw
        /// InvalidCastException otherwise.
        /// </summary>
        static DataConnection Connection() => (DataConnection)((ITable<Warehouse>)PosDbContext.Instance.Table<Warehouse>()).DataContext;

        [Theory, InlineData(PosDb.DbType.Sqlite), InlineData(PosDb.DbType.Mysql)]
        public void WritesAndReadsRowsByKey(PosDb.DbType dbType)
        {
            if (dbType == PosDb.DbType.Sqlite) TestDb.Sqlite(); else TestDb.Mysql();
            var one = new Warehouse { Code = "W1" };
            // Insert returns the new key, and comparing its ToString lets the check pass whatever
            // numeric type holds it.
            Assert.Equal("1", db.Insert(one).ToString());
            Assert.Equal("2", db.Insert(new Warehouse { Code = "W2" }).ToString());
            // Explicit keys are kept here, so the keyless row inserted next gets one past the
            // highest key: after 1, 2, 10 and 11 it gets 12.
            db.InsertAll(new[] { new Warehouse { Id = 10, Code = "W10" }, new Warehouse { Id = 11, Code = "W11" } });
            db.InsertAll(new[] { new Warehouse { Code = "W12" } });
            Assert.Equal(new[] { 1, 2, 10, 11, 12 }, db.Table<Warehouse>().OrderBy(x => x.Id).Select(x => x.Id));

            // The key is set on the object by hand before Update, which the test expects to find
            // the row by Id.
            one.Id = 1;
            one.Name = "one";
            db.Update(one);
            var tens = db.Table<Warehouse>().Where(x => x.Id >= 10).ToList();
            tens.ForEach(x => x.Name = "list");
            // The cast picks the IEnumerable overload of Update; UpdateAll below is a separate
            // entry point, and both are expected to write every row they are given.
            db.Update((IEnumerable<Warehouse>)tens);
            var two = db.Table<Warehouse>().Where(x => x.Id == 2).ToList();
            two[0].Name = "all";
            db.UpdateAll(two);
            // Rows 1 and 2 carry the single and UpdateAll names, and rows 10, 11 and 12 carry the
            // list name.
            Assert.Equal(new[] { "one", "all", "list", "list", "list" }, db.Table<Warehouse>().OrderBy(x => x.Id).Select(x => x.Name));

            db.Delete(one);
            // Takes the first two rows of the earlier list, which the expected result assumes were
            // 10 and 11; with row 1 also gone, only 2 and 12 remain.
            db.Delete(tens.Take(2));
            Assert.Equal(new[] { 2, 12 }, db.Table<Warehouse>().OrderBy(x => x.Id).Select(x => x.Id));
        }

        [Fact]
        public void ThreadsStartingAtOnceEachKeepTheirOwnConnection()
        {
            TestDb.Sqlite();
            // Twenty rounds of 64 threads, released together by the Barrier so that their first
            // Connection() calls race; each thread must get the same connection on its second
            // call.
            for (int round = 0; round < 20; round++)
            {
                var start = new Barrier(64);
                var kept = new bool[64];
                var threads = Enumerable.Range(0, 64).Select(i => new Thread(() =>
                {
                    start.SignalAndWait();
                    var first = Connection();
                    // Each thread writes only its own slot of kept, and the Join calls come before
                    // the assertion reads the array.
                    kept[i] = ReferenceEquals(first, Connection());
                    // Releases the connection kept under this thread's managed id, so a later
                    // thread given the same id does not inherit it.
                    db.Dispose(Thread.CurrentThread.ManagedThreadId);
                })).ToList();
                threads.ForEach(t => t.Start());
                threads.ForEach(t => t.Join());
                Assert.All(kept, Assert.True);
            }
        }

        [Fact]
        public void WritesReportAFailure_AndStoreNullNullableValues()
        {
            TestDb.Sqlite();
            Connection().RetryPolicy = null; // no pauses between retries: the connection takes it when it opens again
            Connection().Close();
            var paid = new[] { new Ticket { Id = 1, Note = "a", Paid = DateTime.Today } };
            // With the connection closed, every write overload is expected to report failure by
            // returning false rather than by throwing.
            Assert.False(db.InsertAll(paid));
            Assert.False(db.Update(paid[0]));
            Assert.False(db.UpdateAll(paid));
            Assert.False(db.Update((IEnumerable<Ticket>)paid));

            PosDb.Instance.Query("CREATE TABLE ticket(Id INTEGER PRIMARY KEY AUTOINCREMENT, Note TEXT, Paid TEXT)");
            Assert.Equal("1", db.Insert(new Ticket()).ToString());
            Assert.True(db.InsertAll(new[] { new Ticket { Id = 2 } }));
            Assert.True(db.Update(new Ticket { Id = 1 }));
            // The Note that was never set is expected back as an empty string, while the unset
            // Paid stays null.
            Assert.Equal(new[] { ("", (DateTime?)null), ("", null) }, db.Table<Ticket>().OrderBy(x => x.Id).ToList().Select(x => (x.Note, x.Paid)));
        }

        [Fact]
        public void DisposeClosesOnlyThatThreadsConnection()
        {
            TestDb.Sqlite();
            var before = Connection();
            // An id that is not this thread's (current plus 1000) leaves this thread's connection
            // untouched; disposing the current id makes the next call build a new one.
            db.Dispose(Thread.CurrentThread.ManagedThreadId + 1000);
            Assert.Same(before, Connection());
            db.Dispose(Thread.CurrentThread.ManagedThreadId);
            Assert.NotSame(before, Connection());
        }

        /// <summary>
        /// left is the row count expected after truncation: 0 on SQLite, where the connection is
        /// also replaced, and 1 on MySQL, where the row and the connection both remain.
        /// </summary>
        [Theory, InlineData(PosDb.DbType.Sqlite, 0), InlineData(PosDb.DbType.Mysql, 1)]
        public void TruncateSqliteEmptiesCashTablesOnSqliteOnly(PosDb.DbType dbType, int left)
        {
            if (dbType == PosDb.DbType.Sqlite) TestDb.Sqlite(); else TestDb.Mysql();
            Assert.Equal("1", db.Insert(new ShiftWorkCashTransaction()).ToString());
            var before = Connection();
            db.TruncateSqlite();
            Assert.Equal(left, db.Table<ShiftWorkCashTransaction>().Count());
            Assert.Equal(dbType == PosDb.DbType.Mysql, ReferenceEquals(before, Connection()));
        }

        /// <summary>
        /// Cases: SQLite with a path puts demo.db in it, and without one in
        /// Application.StartupPath. MySQL and Cloud both use the MySql80 provider but with
        /// different key names, and SQL Server uses its own provider and pool settings.
        /// </summary>
        [Theory]
        [InlineData(PosDb.DbType.Sqlite, "/tmp/pos", ProviderName.SQLiteMS, "DataSource=/tmp/pos/demo.db")]
        [InlineData(PosDb.DbType.Sqlite, null, ProviderName.SQLiteMS, null)]
        [InlineData(PosDb.DbType.Mysql, null, ProviderName.MySql80MySqlData, "Server=h;Uid=u;Pwd=p;Database=d;Allow User Variables=True;Default Command Timeout=20;Connect Timeout=10;")]
        [InlineData(PosDb.DbType.Cloud, null, ProviderName.MySql80MySqlData, "Server=h;User ID=u;Password=p;Database=d;Default Command Timeout=20;Connect Timeout=10;")]
        [InlineData(PosDb.DbType.SqlServer, null, ProviderName.SqlServer, "Server=127.0.0.1;Database=d;UID=u;pwd=p;Connect Timeout = 5;Min Pool Size = 0;Max Pool Size = 100;")]
        public void StartPicksProviderAndConnectionStringByDbType(PosDb.DbType dbType, string dbPath, string provider, string connectionString)
        {
            // Calls Start directly, without schema or cache sync, because only the provider and
            // connection string are checked.
            TestDb.Start(new RegisterSchema
            {
                DbType = (int)dbType, DbPath = dbPath,
                MysqlServerName = "h", MysqlUserId = "u", MysqlPassword = "p", MysqlDbName = "d",
                CloudIpAddress = "h", CloudUserName = "u", CloudPassword = "p", CloudDatabaseName = "d",
                SqlServerServerName = "127.0.0.1", SqlServerUserId = "u", SqlServerPassword = "p", SqlServerDbName = "d"
            });
            var connection = Connection();
            // StartsWith lets the provider's actual name extend the expected one.
            Assert.StartsWith(provider, connection.DataProvider.Name);
            Assert.Equal(connectionString ?? "DataSource=" + Application.StartupPath + "/demo.db", connection.ConnectionString);
        }

        [Fact]
        public void RetryRepeatsAFailingOperationAndGivesUpAfterItsCount()
        {
            // Two retries with no pause: a call that always throws runs 1 + 2 = 3 times before the
            // exception escapes, and one that succeeds on its third attempt returns 3.
            var retry = new Retry(2, TimeSpan.Zero);
            int calls = 0;
            Assert.Throws<TimeoutException>(() => retry.Execute<int>(() => { calls++; throw new TimeoutException(); }));
            Assert.Equal(3, calls);
            calls = 0;
            Assert.Equal(3, retry.Execute(() => ++calls < 3 ? throw new TimeoutException() : calls));
        }
    }
}
