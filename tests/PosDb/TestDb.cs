using System;
using System.IO;
using System.Linq;
using System.Threading;
using LinqToDB.Mapping;
using MySql.Data.MySqlClient;
using Nordabex.Database;
using Nordabex.Database.DbContext;
using Nordabex.Database.Table;
using Xunit;

namespace Nordabex.Tests.PosDbTests
{
    // PosDbContext, PosDb and CacheDataProvider are process-wide: their tests run one at a time.
    [CollectionDefinition("PosDb", DisableParallelization = true)]
    public class PosDbCollection { }

    /// <summary>
    /// Prepares a database as the README says and starts PosDbContext on it: SQLite from demo.sql in a
    /// temp folder of the test's own, MariaDB (nbx_posdb_*) with Mysql.CreateTable for every mapped class.
    /// </summary>
    public static class TestDb
    {
        public static RegisterSchema Sqlite()
        {
            var dir = Path.Combine(Path.GetTempPath(), "nbx_posdb_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            var setting = Start(new RegisterSchema { DbType = (int)PosDb.DbType.Sqlite, DbPath = dir });
            PosDb.Instance.Query(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "demo.sql")));
            return setting;
        }

        public static RegisterSchema Mysql(string name = "nbx_posdb_test")
        {
            using (var cnn = new MySqlConnection("server=127.0.0.1;uid=nordabex;pwd=nordabex;"))
            {
                cnn.Open();
                new MySqlCommand("DROP DATABASE IF EXISTS " + name, cnn).ExecuteNonQuery();
            }
            var mysql = new Nordabex.Database.Mysql("127.0.0.1", "nordabex", "nordabex", name);
            Assert.True(mysql.CreateDb());
            var create = typeof(Nordabex.Database.Mysql).GetMethod("CreateTable");
            foreach (var type in typeof(PosDb).Assembly.GetTypes().Where(t => t.GetCustomAttributes(typeof(TableAttribute), false).Any()))
                Assert.True((bool)create.MakeGenericMethod(type).Invoke(mysql, null), type.Name);
            return Start(new RegisterSchema { DbType = (int)PosDb.DbType.Mysql, MysqlServerName = "127.0.0.1", MysqlUserId = "nordabex", MysqlPassword = "nordabex", MysqlDbName = name });
        }

        public static RegisterSchema Start(RegisterSchema setting)
        {
            // Connections are kept per thread: drop this thread's one, made for an earlier database.
            PosDbContext.Instance.Dispose(Thread.CurrentThread.ManagedThreadId);
            PosDbContext.Instance.Start(setting);
            return setting;
        }
    }
}
