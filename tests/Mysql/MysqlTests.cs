using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using Dapper;
using MySql.Data.MySqlClient;
using Nordabex.Api;
using Nordabex.Database;
using Nordabex.Database.Table;
using Xunit;

namespace Nordabex.Tests.MariaDb
{
    public class Counter
    {
        [PrimaryKey, AutoIncrement] public int Id { get; set; }
        public string Name { get; set; }
        public double Amount { get; set; }
        public bool Done { get; set; }
        public DateTime At { get; set; }
    }
    public class Batch
    {
        [PrimaryKey, AutoIncrement] public int Id { get; set; }
        public string Text { get; set; }
    }
    public class Stamp
    {
        [PrimaryKey] public string Code { get; set; }
        public DateTime At { get; set; }
    }
    public class Kinds
    {
        [PrimaryKey] public int Id { get; set; }
        public bool Flag { get; set; }
        public string Plain { get; set; }
        [MaxLength(30)] public string Short { get; set; }
        [MaxLength(1000000)] public string Huge { get; set; }
        public DateTime At { get; set; }
        public double Amount { get; set; }
    }
    public class Wide { public long Big { get; set; } }
    public class KeyStr { [PrimaryKey] public string Key { get; set; } public string Note { get; set; } }
    public class KeyInt { [PrimaryKey] public int Key { get; set; } public string Note { get; set; } }
    public class KeyDate { [PrimaryKey] public DateTime Key { get; set; } public string Note { get; set; } }
    public class Memo { [PrimaryKey] public string Key { get; set; } public string Note { get; set; } }
    public class KeyBool { [PrimaryKey] public bool Key { get; set; } public string Note { get; set; } }
    public static class V1 { public class Shelf { [PrimaryKey, AutoIncrement] public int Id { get; set; } public string Name { get; set; } } }
    public static class V2 { public class Shelf { [PrimaryKey, AutoIncrement] public int Id { get; set; } public string Name { get; set; } public int Place { get; set; } } }

    /// <summary>A scratch database nbx_mysql_* on the local MariaDB (NBX_MYSQL_HOST / _USER / _PWD override), dropped at the end.</summary>
    public sealed class MysqlFixture : IDisposable
    {
        public static readonly string Host = Environment.GetEnvironmentVariable("NBX_MYSQL_HOST") ?? "127.0.0.1";
        public static readonly string User = Environment.GetEnvironmentVariable("NBX_MYSQL_USER") ?? "nordabex";
        public static readonly string Pwd = Environment.GetEnvironmentVariable("NBX_MYSQL_PWD") ?? "nordabex";
        public readonly string Name = NewName();
        public readonly global::Nordabex.Database.Mysql Db;
        public readonly bool Created;

        public MysqlFixture()
        {
            Db = new global::Nordabex.Database.Mysql(Host, User, Pwd, Name);
            Created = Db.CreateDb();
        }

        public static string NewName() => "nbx_mysql_" + Guid.NewGuid().ToString("N").Substring(0, 10);

        public static List<T> Read<T>(string sql, object args = null)
        {
            using (var cnn = new MySqlConnection($"server={Host};uid={User};pwd={Pwd}"))
                return cnn.Query<T>(sql, args).ToList();
        }

        public static void Drop(string name)
        {
            using (var cnn = new MySqlConnection($"server={Host};uid={User};pwd={Pwd}"))
                cnn.Execute("DROP DATABASE IF EXISTS `" + name + "`");
        }

        public void Dispose() => Drop(Name);
    }

    public class MysqlTests : IClassFixture<MysqlFixture>
    {
        private readonly MysqlFixture fx;
        private global::Nordabex.Database.Mysql Db => fx.Db;

        public MysqlTests(MysqlFixture fx) { this.fx = fx; }

        private List<string> Columns(string table) => MysqlFixture.Read<string>(
            "SELECT LOWER(COLUMN_NAME) FROM information_schema.COLUMNS WHERE TABLE_SCHEMA=@s AND TABLE_NAME=@t", new { s = fx.Name, t = table });

        // D1 jobs

        [Fact]
        public void CreateDb_CreatesTheNamedDatabase()
        {
            Assert.True(fx.Created);
            Assert.Single(MysqlFixture.Read<string>("SELECT SCHEMA_NAME FROM information_schema.SCHEMATA WHERE SCHEMA_NAME=@n", new { n = fx.Name }));
        }

        [Fact]
        public void CreateTable_MakesProductAndAutoIncrementTables()
        {
            Assert.True(Db.CreateTable<Product>());
            Assert.True(Db.CreateTable<Counter>());
            Assert.Contains("barcode", Columns("product"));
            Assert.Equal(new[] { "amount", "at", "done", "id", "name" }, Columns("counter").OrderBy(c => c));
        }

        [Fact]
        public void CreateTable_AgainAfterAPropertyIsAdded_AddsTheColumn()
        {
            Assert.True(Db.CreateTable<V1.Shelf>());
            Db.Insert(new V1.Shelf { Name = "a" });
            Assert.True(Db.CreateTable<V2.Shelf>());
            Assert.Contains("place", Columns("shelf"));
            Db.Insert(new V2.Shelf { Name = "b", Place = 7 });
            Assert.Equal(new int?[] { null, 7 }, Db.QueryWithResult<int?>("SELECT Place FROM shelf ORDER BY Id"));
        }

        [Fact]
        public void Insert_StoresTheRow_NewIdOnlyWhenNoneIsSet()
        {
            Db.CreateTable<Product>();
            Db.CreateTable<Counter>();
            Db.Insert(new Product { Barcode = "885-1", Name = "Tom's tea", Qty = 2.5, IsRecipe = true, LastSaleTime = new DateTime(2024, 1, 5, 3, 4, 5) });
            var p = Db.Table<Product>().First(x => x.Barcode == "885-1");
            Assert.Equal(("Tom's tea", 2.5, true, new DateTime(2024, 1, 5, 3, 4, 5)), (p.Name, p.Qty, p.IsRecipe, p.LastSaleTime));

            Db.Insert(new Counter { Id = 40, Name = "set" });
            Db.Insert(new Counter { Name = "new" });
            Assert.Equal(new[] { 40, 41 }, Db.Table<Counter>().Where(x => x.Id >= 40).ToList().Select(x => x.Id).OrderBy(i => i));
        }

        [Fact]
        public void InsertAll_MoreThan200Rows_KeepsTheSetIds()
        {
            Db.CreateTable<Batch>();
            Db.DeleteAll<Batch>();
            var rows = Enumerable.Range(1001, 450).Select(i => new Batch { Id = i, Text = "r" + i }).ToList();
            Assert.True(Db.InsertAll(rows));
            Assert.Equal(rows.Select(r => r.Id), Db.Table<Batch>().ToList().Select(x => x.Id).OrderBy(i => i));
        }

        [Fact]
        public void UpdateAndDelete_FindTheRowByPrimaryKey()
        {
            Db.CreateTable<Product>();
            Db.InsertAll(new[] { new Product { Barcode = "u-1", Name = "one" }, new Product { Barcode = "u-2", Name = "two" } });
            Db.Update(new Product { Barcode = "u-1", Name = "uno", RetailPrice = 9 });
            Db.Delete(new Product { Barcode = "u-2" });
            var left = Db.Table<Product>().Where(x => x.Barcode.StartsWith("u-")).ToList();
            Assert.Equal(("u-1", "uno", 9.0), left.Select(x => (x.Barcode, x.Name, x.RetailPrice)).Single());
        }

        [Fact]
        public void DeleteAll_EmptiesTheTableAndResetsTheCounter()
        {
            Db.CreateTable<Counter>();
            Db.Insert(new Counter { Name = "a" });
            Db.Insert(new Counter { Name = "b" });
            Assert.True(Db.DeleteAll<Counter>());
            Assert.Empty(Db.Table<Counter>());
            Db.Insert(new Counter { Name = "c" });
            Assert.Equal(1, Db.Table<Counter>().Single().Id);
        }

        [Fact]
        public void QueryAndQueryWithResult_RunInTheNamedDatabase()
        {
            Db.CreateTable<Memo>();
            Db.Insert(new Memo { Key = "q", Note = "a" });
            Db.Query("UPDATE memo SET Note = CONCAT(Note, Note)");
            Assert.Equal(("q", "aa"), Db.QueryWithResult<Memo>("SELECT * FROM memo").Select(x => (x.Key, x.Note)).Single());
        }

        [Fact]
        public void Table_QueriesTheDatabaseNamedInTheConstructor()
        {
            var otherName = MysqlFixture.NewName();
            var other = new global::Nordabex.Database.Mysql(MysqlFixture.Host, MysqlFixture.User, MysqlFixture.Pwd, otherName);
            try
            {
                Assert.True(other.CreateDb());
                other.CreateTable<Counter>();
                Db.CreateTable<Counter>();
                Db.DeleteAll<Counter>();
                Db.InsertAll(Enumerable.Range(1, 5).Select(i => new Counter { Id = i, Name = "n" + i, Amount = i * 10 }).ToList());
                other.Insert(new Counter { Name = "elsewhere" }); // a pooled connection last used for Db's database

                var t = Db.Table<Counter>();
                Assert.Equal(5, t.Count());
                Assert.Equal(new[] { 4, 3, 2 }, t.Where(x => x.Amount > 10 && x.Amount < 50).OrderByDescending(x => x.Id).ToList().Select(x => x.Id));
                Assert.Equal(4, t.OrderByDescending(x => x.Id).Skip(1).First().Id);
                Assert.Equal("n2", t.First(x => x.Id == 2).Name);
                Assert.Null(t.FirstOrDefault(x => x.Name == "elsewhere"));
                Assert.Equal(new[] { "elsewhere" }, other.Table<Counter>().ToList().Select(x => x.Name));
            }
            finally
            {
                MysqlFixture.Drop(otherName);
            }
        }

        // the rules the jobs rest on

        [Fact]
        public void CreateTable_ColumnTypeFollowsPropertyTypeAndMaxLength()
        {
            Assert.True(Db.CreateTable<Kinds>());
            var cols = MysqlFixture.Read<(string, string)>(
                "SELECT LOWER(COLUMN_NAME), COLUMN_TYPE FROM information_schema.COLUMNS WHERE TABLE_SCHEMA=@s AND TABLE_NAME='kinds'", new { s = fx.Name })
                .ToDictionary(c => c.Item1, c => c.Item2);
            Assert.Equal("int(11)", cols["flag"]);
            Assert.Equal("varchar(200)", cols["plain"]);
            Assert.Equal("varchar(30)", cols["short"]);
            Assert.Equal("mediumtext", cols["huge"]);
            Assert.Equal("datetime", cols["at"]);
            Assert.Equal("double", cols["amount"]);
            Assert.Throws<NotSupportedException>(() => Db.CreateTable<Wide>());
        }

        public static IEnumerable<object[]> Keys => new[]
        {
            new object[] { new KeyStr { Key = "O'Neil" }, new KeyStr { Key = "B" } },
            new object[] { new KeyInt { Key = 7 }, new KeyInt { Key = 8 } },
            new object[] { new KeyDate { Key = new DateTime(2024, 2, 3, 4, 5, 6) }, new KeyDate { Key = new DateTime(2024, 2, 3, 4, 5, 7) } },
            new object[] { new KeyBool { Key = true }, new KeyBool { Key = false } },
        };

        [Theory, MemberData(nameof(Keys))]
        public void UpdateAndDelete_WherePerKeyType(object a, object b)
        {
            var table = a.GetType().Name.ToLower();
            typeof(global::Nordabex.Database.Mysql).GetMethod("CreateTable").MakeGenericMethod(a.GetType()).Invoke(Db, null);
            Db.Insert(a);
            Db.Insert(b);
            a.GetType().GetProperty("Note").SetValue(a, "changed");
            Db.Update(a);
            Db.Delete(b);
            Assert.Equal(new[] { "changed" }, Db.QueryWithResult<string>("SELECT Note FROM " + table));
        }

        [Theory]
        [InlineData(1, 10)]
        [InlineData(200, 10)]
        [InlineData(30, 5000)]
        public void InsertAll_SendsEveryRowWhateverTheBatchEdges(int rows, int textLength)
        {
            Db.CreateTable<Batch>();
            Db.DeleteAll<Batch>();
            var list = Enumerable.Range(5000, rows).Select(i => new Batch { Id = i, Text = new string('x', textLength) }).ToList();
            Db.InsertAll(list);
            Assert.Equal(list.Select(r => r.Id), Db.Table<Batch>().ToList().Select(x => x.Id).OrderBy(i => i));
        }

        [Fact]
        public void Numbers_AreWrittenWithAPointUnderACommaCulture()
        {
            var keep = Thread.CurrentThread.CurrentCulture;
            Db.CreateTable<Kinds>();
            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                Db.Insert(new Kinds { Id = 1, Amount = 2.5 });
                Db.InsertAll(new[] { new Kinds { Id = 2, Amount = 0.25 }, new Kinds { Id = 3, Amount = 1.75 } });
                Db.Update(new Kinds { Id = 2, Amount = 3.5 });
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = keep;
            }
            Assert.Equal(new[] { 2.5, 3.5, 1.75 }, Db.QueryWithResult<double>("SELECT Amount FROM kinds ORDER BY Id"));
        }

        [Theory]
        [InlineData("")]
        [InlineData("th-TH")]
        [InlineData("custom")]
        public void DateText_IsCultureFree_AndFallsBackToEnUs(string culture)
        {
            var keep = Thread.CurrentThread.CurrentCulture;
            var c = (CultureInfo)CultureInfo.InvariantCulture.Clone();
            c.DateTimeFormat.ShortDatePattern = "yyyyMMdd";
            c.DateTimeFormat.LongTimePattern = "HHmmss";
            var at = new DateTime(2024, 11, 5, 13, 4, 5);
            Db.CreateTable<Stamp>();
            try
            {
                Thread.CurrentThread.CurrentCulture = culture == "custom" ? c : new CultureInfo(culture);
                var code = "d-" + culture;
                Db.Insert(new Stamp { Code = code, At = at.AddDays(-1) });
                Db.Update(new Stamp { Code = code, At = at });
                if (culture == "custom") Assert.Same(c, Thread.CurrentThread.CurrentCulture);
                Assert.Equal(at, Db.Table<Stamp>().First(x => x.Code == code).At);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = keep;
            }
        }
    }

    /// <summary>
    /// Errors go to MysqlStatus, which sends them to the websocket clients: this runs alone, after the other
    /// tests (the websocket test listens to those messages), with the client list that WebSocket.Start makes.
    /// </summary>
    [CollectionDefinition("mysql-status", DisableParallelization = true)]
    public class MysqlStatusCollection { }

    [Collection("mysql-status")]
    public class MysqlErrorTests
    {
        public MysqlErrorTests()
        {
            var sockets = typeof(WebSocket).GetField("allSockets", BindingFlags.NonPublic | BindingFlags.Instance);
            if (sockets.GetValue(WebSocket.Instance) == null) sockets.SetValue(WebSocket.Instance, Activator.CreateInstance(sockets.FieldType));
        }

        [Fact]
        public void TestConnection_TrueForTheUser_FalseForAWrongPassword_AndAFailedQueryGivesNull()
        {
            var db = new global::Nordabex.Database.Mysql(MysqlFixture.Host, MysqlFixture.User, MysqlFixture.Pwd, MysqlFixture.NewName());
            Assert.True(db.TestConnection());
            Assert.Null(db.QueryWithResult<Memo>("SELECT * FROM no_such_table"));
            Assert.False(new global::Nordabex.Database.Mysql(MysqlFixture.Host, MysqlFixture.User, "wrong").TestConnection());
        }

        [Fact]
        public void InsertUpdateAndDelete_ReturnFalseWhenTheStatementFails()
        {
            using (var fx = new MysqlFixture())
            {
                fx.Db.CreateTable<Memo>();
                Assert.True(fx.Db.Insert(new Memo { Key = "k" }));
                Assert.False(fx.Db.Insert(new Memo { Key = "k" }));
                Assert.False(fx.Db.Update(new KeyStr { Key = "k" }));
                Assert.False(fx.Db.Delete(new Wide()));
            }
        }
    }
}
