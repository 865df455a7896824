/*
 * Checks how PosDb routes reads and writes. Writes go to the database TestDb started, and
 * Table<T>(false) reads that database directly. The default Table<T>() serves tables that
 * CacheDataProvider holds from its copy, but only once a sync has filled them; other tables, and
 * any read made while OnSyncingData is set, go to the database. The cached copy changes only when
 * SyncData runs, so a write shows in the default read only after the next sync.
 */
using System.Linq;
using Nordabex.Database;
using Nordabex.Database.CacheData;
using Nordabex.Database.Table;
using Xunit;

namespace Nordabex.Tests.PosDbTests
{
    [Collection("PosDb")]
    public class PosDbTests
    {
        readonly PosDb db = PosDb.Instance;

        [Fact]
        public void WritesThroughTheStartedDatabaseAndReadsCachedTablesFromTheCache()
        {
            TestDb.Sqlite();
            Assert.Equal("1", db.Insert(new ProductCategory { Name = "a" }).ToString());
            db.Insert(new[] { new ProductCategory { Id = 5, Name = "b" } });
            // TestDb synced the cache while this table was empty, so this default read still falls
            // through to the database and sees both rows.
            Assert.Equal(new[] { 1, 5 }, db.Table<ProductCategory>().Select(x => x.Id));
            CacheDataProvider.Instance.SyncData();

            var first = db.Table<ProductCategory>(false).Where(x => x.Id == 1).Single();
            first.Name = "changed";
            db.Update(first);
            // The cache was copied at SyncData, before the update, so the default read still
            // returns the old name.
            Assert.Equal("a", db.Table<ProductCategory>().Where(x => x.Id == 1).Single().Name);
            Assert.Equal("changed", db.Table<ProductCategory>(false).Where(x => x.Id == 1).Single().Name);
            // While a sync is flagged as running, default reads skip the cache; the finally resets
            // the flag because the provider is shared by every later test.
            CacheDataProvider.Instance.OnSyncingData = true;
            try { Assert.Equal("changed", db.Table<ProductCategory>().Where(x => x.Id == 1).Single().Name); }
            finally { CacheDataProvider.Instance.OnSyncingData = false; }
        }

        [Fact]
        public void ReadsTheDatabaseForTablesTheCacheDoesNotHoldOrHasNotFilled()
        {
            TestDb.Sqlite();
            db.Insert(new Warehouse { Code = "w" });
            db.Insert(new ProductCategory { Name = "c" });
            // Warehouse is not a cached table, and ProductCategory's cached copy is still empty,
            // so both counts come from the database.
            Assert.Single(db.Table<Warehouse>());
            Assert.Single(db.Table<ProductCategory>());
            Assert.Empty(CacheDataProvider.Instance.Table<ProductCategory>());
        }

        /// <summary>
        /// Passes only when the cached copy of T is non-empty and holds as many rows as the
        /// database table.
        /// </summary>
        static void Copied<T>() where T : class, new()
        {
            Assert.NotEmpty(CacheDataProvider.Instance.Table<T>());
            Assert.Equal(PosDb.Instance.Table<T>(false).Count(), CacheDataProvider.Instance.Table<T>().Count());
        }

        [Fact]
        public void CacheSyncCopiesTheNineTablesOfASeededDatabase()
        {
            TestDb.Sqlite();
            new SeedData().doSeedData(new DictionaryWithDefault<string, string>());
            // These inserts make sure each of these tables has at least one row, which Copied
            // requires.
            db.Insert(new ProductTierPrice { Barcode = "b" });
            db.Insert(new ProductAttribute { Barcode = "b" });
            db.Insert(new Promotion { Name = "p" });
            db.Insert(new PromotionProduct { Barcode = "b" });
            CacheDataProvider.Instance.SyncData();

            Assert.Equal(db.Table<Product>(false).Select(x => x.Barcode).OrderBy(x => x), db.Table<Product>().Select(x => x.Barcode).OrderBy(x => x));
            Copied<Product>(); Copied<ProductTierPrice>(); Copied<ProductAttribute>(); Copied<ProductCategory>(); Copied<ProductUnit>();
            Copied<Promotion>(); Copied<PromotionProduct>(); Copied<ShortMenuProduct>(); Copied<MemberTitle>();
        }
    }
}
