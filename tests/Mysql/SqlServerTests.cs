using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using Fleck;
using Newtonsoft.Json;
using Nordabex.Api;
using Nordabex.Database;
using Nordabex.Database.Model;
using Nordabex.Database.Table;
using Xunit;

namespace Nordabex.Tests.MariaDb
{
    public class SqlServerTests
    {
        private static object[] W(Expression<Func<Product, bool>> e, string sql) => new object[] { e, sql };

        public static IEnumerable<object[]> Wheres()
        {
            int n = 5;
            string quoted = "O'Neil", none = null;
            var p = new Product { Barcode = "b1" };
            var d = new DateTime(2024, 1, 5, 3, 4, 5);
            return new[]
            {
                W(x => x.Category > 3, "([Category] > 3)"),
                W(x => x.Category >= 3, "([Category] >= 3)"),
                W(x => x.Unit < 2, "([Unit] < 2)"),
                W(x => x.Category <= 3, "([Category] <= 3)"),
                W(x => x.Barcode == "a", "([Barcode] = 'a')"),
                W(x => x.Barcode == "\u0E01", "([Barcode] COLLATE SQL_Latin1_General_CP1_CS_AS = '\u0E01')"),
                W(x => x.Category != 3, "([Category] != 3)"),
                W(x => x.IsDelete == false, "([IsDelete] = 0)"),
                W(x => x.Category == 1 && x.Unit != 2, "(([Category] = 1) and ([Unit] != 2))"),
                W(x => x.Category == 1 || x.Unit == 2 && x.Vat == 3, "(([Category] = 1) or (([Unit] = 2) and ([Vat] = 3)))"),
                W(x => x.Name.Contains("ab"), "([Name] like ('%' + 'ab' + '%'))"),
                W(x => x.Name.Contains("5%_[a]"), "([Name] like ('%' + '5[%][_][[]a]' + '%'))"),
                W(x => x.Name.Contains(x.Barcode), "([Name] like ('%' + [Barcode] + '%'))"),
                W(x => x.Name.StartsWith("ab"), "([Name] like ('ab' + '%'))"),
                W(x => x.Name.StartsWith("a_"), "([Name] like ('a[_]' + '%'))"),
                W(x => x.Name.EndsWith("ab"), "([Name] like ('%' + 'ab'))"),
                W(x => x.Name == null, "([Name] is null)"),
                W(x => x.Name != null, "([Name] is not null)"),
                W(x => x.Name == none, "([Name] is null)"),
                W(x => x.Category == n, "([Category] = 5)"),
                W(x => x.Name == quoted, "([Name] = 'O''Neil')"),
                W(x => x.Barcode == p.Barcode, "([Barcode] = 'b1')"),
                W(x => x.LastSaleTime > d, "([LastSaleTime] > '2024-1-5 3:4:5')"),
                W(x => x.LastSaleTime == (DateTime?)d, "([LastSaleTime] = '2024-1-5 3:4:5')"),
                W(x => x.Name.Equals("a"), "([Name] = 'a')"),
                W(x => string.Equals(x.Name, "a"), "([Name] = 'a')"),
                W(x => string.Compare(x.Name, "b") > 0, "((CASE WHEN [Name] < 'b' THEN -1 WHEN [Name] > 'b' THEN 1 ELSE 0 END) > 0)"),
                W(x => x.Name.ToUpper() == "AB", "(upper([Name]) = 'AB')"),
                W(x => x.IsRecipe, "([IsRecipe] = 1)"),
                W(x => !x.IsDelete, "(NOT ([IsDelete] = 1))"),
                W(x => x.IsRecipe || !x.IsDelete && x.Category == 1, "(([IsRecipe] = 1) or ((NOT ([IsDelete] = 1)) and ([Category] = 1)))"),
            };
        }

        [Theory, MemberData(nameof(Wheres))]
        public void GetWhere_WritesTSqlForEachExpressionKind(Expression<Func<Product, bool>> predicate, string sql)
        {
            Assert.Equal(sql, new WhereClauseSqlServer<Product>().GetWhere(predicate));
        }

        [Fact]
        public void TableQuery_WritesEachWhereIntoTheSelect()
        {
            var all = new SqlServerTableQuery<Product>();
            var some = (SqlServerTableQuery<Product>)all.Where(x => x.Category == 2).Where(x => x.Name.StartsWith("a"));
            Assert.Equal("SELECT * FROM product", all.CommandText());
            Assert.Equal("SELECT * FROM product WHERE ([Category] = 2) AND ([Name] like ('a' + '%'))", some.CommandText());

            // The items of a captured list are parameters, numbered on across the Where calls.
            var ids = new List<int> { 4, 7 };
            var names = new List<string> { "a" };
            var listed = (SqlServerTableQuery<Product>)all.Where(x => ids.Contains(x.Category)).Where(x => names.Contains(x.Name));
            Assert.Equal("SELECT * FROM product WHERE ([Category] in (@p0,@p1)) AND ([Name] in (@p2))", listed.CommandText());
            var values = new Dictionary<string, object> { { "@p0", 1 } };
            Assert.Equal("([Unit] in (@p1,@p2))", new WhereClauseSqlServer<Product>().GetWhere(x => ids.Contains(x.Unit), values));
            Assert.Equal(new object[] { 1, 4, 7 }, values.Values);
        }

        [Theory]
        [InlineData("th-TH")]
        [InlineData("de-DE")]
        [InlineData("custom")]
        public void GetWhere_DateAndNumberTextIsCultureFree_AndDatesFallBackToEnUs(string culture)
        {
            var keep = Thread.CurrentThread.CurrentCulture;
            var c = (CultureInfo)CultureInfo.InvariantCulture.Clone();
            c.DateTimeFormat.ShortDatePattern = "yyyyMMdd";
            c.DateTimeFormat.LongTimePattern = "HHmmss";
            var d = new DateTime(2024, 11, 5, 13, 4, 5);
            var half = 1.5;
            try
            {
                Thread.CurrentThread.CurrentCulture = culture == "custom" ? c : new CultureInfo(culture);
                Assert.Equal("([LastSaleTime] = '2024-11-5 13:4:5')", new WhereClauseSqlServer<Product>().GetWhere(x => x.LastSaleTime == d));
                Assert.Equal("(([RetailPrice] = 0.25) or ([Cost] = 1.5))", new WhereClauseSqlServer<Product>().GetWhere(x => x.RetailPrice == 0.25 || x.Cost == half));
                if (culture == "custom") Assert.Same(c, Thread.CurrentThread.CurrentCulture);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = keep;
            }
        }
    }

    /// <summary>
    /// No SQL Server here: a named-pipe server name fails at once under Mono, and each command then sends its SQL
    /// with the error to the status clients; this runs alone with MysqlErrorTests, which use those clients too.
    /// </summary>
    [Collection("mysql-status")]
    public class SqlServerCommandTests
    {
        private class Client : IWebSocketConnection
        {
            public readonly List<string> Sql = new List<string>();
            public Action OnOpen { get; set; }
            public Action OnClose { get; set; }
            public Action<string> OnMessage { get; set; }

            public void Send(string message)
            {
                var text = JsonConvert.DeserializeObject<SocketMessage>(message).Message;
                Sql.Add(Regex.Replace(text.Substring(text.IndexOf(" \n ") + 3), @"\s+", " ").Trim());
            }
        }

        [Fact]
        public void Commands_WriteValidTSql_AndAFailedOrKeylessCommandReturnsFalse()
        {
            var sockets = typeof(WebSocket).GetField("allSockets", BindingFlags.NonPublic | BindingFlags.Instance);
            var keep = sockets.GetValue(WebSocket.Instance);
            var culture = Thread.CurrentThread.CurrentCulture;
            var client = new Client();
            var at = new DateTime(2024, 1, 5, 3, 4, 5);
            try
            {
                sockets.SetValue(WebSocket.Instance, new List<IWebSocketConnection> { client });
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                var db = new SqlServer("np:none", "u", "p", "shop");
                client.Sql.Clear();
                db.CreateTable<Counter>();
                var inserted = db.Insert(new Counter { Name = "a", Amount = 1.5, At = at });
                var updated = db.Update(new Counter { Id = 2, Amount = 0.5, At = at });
                db.InsertAll(new[] { new Batch { Id = 3, Text = "a" }, new Batch { Text = "b" } });
                var deleted = db.Delete(new Wide { Big = 1 });
                Assert.Equal(new[]
                {
                    "IF OBJECT_ID('counter', 'U') IS NULL CREATE TABLE counter ( Id int IDENTITY NOT NULL PRIMARY KEY , Name NVARCHAR(200) , Amount decimal(38,2) , Done int , At DATETIME )",
                    "INSERT INTO counter ( Name , Amount , Done , At ) VALUES ('a',1.5,0,'2024-1-5 3:4:5')",
                    "UPDATE counter SET Name='' , Amount=0.5, Done=0, At='2024-1-5 3:4:5' WHERE (Id=2)",
                    "SET IDENTITY_INSERT Batch ON INSERT INTO batch ( Id , Text ) VALUES (3,'a') ,(0,'b')",
                }, client.Sql);
                Assert.False(deleted);
                Assert.False(inserted);   // a failed command is no success
                Assert.False(updated);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
                sockets.SetValue(WebSocket.Instance, keep);
            }
        }
    }
}
