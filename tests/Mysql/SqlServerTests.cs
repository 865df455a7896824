using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq.Expressions;
using System.Threading;
using Nordabex.Database;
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
                W(x => x.Name.Contains("ab"), "([Name] like '%ab%')"),
                W(x => x.Name.StartsWith("ab"), "([Name] like ('ab' + '%'))"),
                W(x => x.Name.EndsWith("ab"), "([Name] like ('%' + 'ab'))"),
                W(x => x.Name == null, "([Name] is null)"),
                W(x => x.Name != null, "([Name] is not null)"),
                W(x => x.Name == none, "([Name] is null)"),
                W(x => x.Category == n, "([Category] = 5)"),
                W(x => x.Name == quoted, "([Name] = 'O''Neil')"),
                W(x => x.Barcode == p.Barcode, "([Barcode] = 'b1')"),
                W(x => x.LastSaleTime > d, "([LastSaleTime] > '2024-1-5 3:4:5')"),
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
        }

        [Theory]
        [InlineData("th-TH")]
        [InlineData("custom")]
        public void GetWhere_DateTextIsCultureFree_AndFallsBackToEnUs(string culture)
        {
            var keep = Thread.CurrentThread.CurrentCulture;
            var c = (CultureInfo)CultureInfo.InvariantCulture.Clone();
            c.DateTimeFormat.ShortDatePattern = "yyyyMMdd";
            c.DateTimeFormat.LongTimePattern = "HHmmss";
            var d = new DateTime(2024, 11, 5, 13, 4, 5);
            try
            {
                Thread.CurrentThread.CurrentCulture = culture == "custom" ? c : new CultureInfo(culture);
                Assert.Equal("([LastSaleTime] = '2024-11-5 13:4:5')", new WhereClauseSqlServer<Product>().GetWhere(x => x.LastSaleTime == d));
                if (culture == "custom") Assert.Equal("en-US", Thread.CurrentThread.CurrentCulture.Name);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = keep;
            }
        }
    }
}
