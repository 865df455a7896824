using SQLite;
using System.Collections.Generic;
using System.Linq;
using Nordabex.Database.DataProvider;
using Nordabex.Database.Table;

namespace Nordabex.Database.CacheData
{
    /// <summary>
    /// SQLite database to cache data
    /// </summary>
    public sealed class CacheDataProvider
    {
        #region Private fields

        /// <summary>
        /// The constructor stays public, so each extra instance opens its own connection and
        /// creates its own tables.
        /// </summary>
        private static readonly CacheDataProvider _instance = new();
        private SQLiteConnection sqliteConnect;
        public bool OnSyncingData = false;

        #endregion

        #region Contructors

        /// <summary>
        /// Warning for create new instance
        /// </summary>
        public CacheDataProvider()
        {
            sqliteConnect = new SQLiteConnection(string.Empty, false);
            // Creates each table if absent, so the schema exists before any SyncData or Table<T>
            // call.
            sqliteConnect.CreateTable<Product>();
            sqliteConnect.CreateTable<ProductTierPrice>();
            sqliteConnect.CreateTable<ProductAttribute>();
            sqliteConnect.CreateTable<ProductCategory>();
            sqliteConnect.CreateTable<ProductUnit>();
            sqliteConnect.CreateTable<Promotion>();
            sqliteConnect.CreateTable<PromotionProduct>();
            sqliteConnect.CreateTable<ShortMenuProduct>();
            sqliteConnect.CreateTable<MemberTitle>();
            Keys.Add(Common.TableProduct);
            Keys.Add(Common.TableProductCategory);
            Keys.Add(Common.TableProductUnit);
            Keys.Add(Common.TableMemberTitle);
            Keys.Add(Common.TableProductTierPrice);
            Keys.Add(Common.TableShortMenuProduct);
            Keys.Add(Common.TablePromotion);
            Keys.Add(Common.TablePromotionProduct);
            Keys.Add(Common.TableProductAttribute);
        }

        #endregion

        #region Properties

        public List<string> Keys = new();
        public static CacheDataProvider Instance => _instance;

        #endregion

        #region Public methods

        /// <summary>
        /// Run firstly
        /// </summary>
        public void SyncData()
        {
            // True only while the tables below are being replaced; it is reset also when a
            // Restore throws.
            OnSyncingData = true;

            try
            {
                Restore<Product>();
                Restore<ProductTierPrice>();
                Restore<ProductAttribute>();
                Restore<ProductCategory>();
                Restore<ProductUnit>();
                Restore<Promotion>();
                Restore<PromotionProduct>();
                Restore<ShortMenuProduct>();
                Restore<MemberTitle>();
            }
            finally
            {
                OnSyncingData = false;
            }
        }

        /// <summary>
        /// Query table data based TEntity
        /// </summary>
        public ITableQuery<T> Table<T>() where T : new() => sqliteConnect.Table<T>();

        #endregion

        #region Private methods

        private void Restore<T>() where T : class, new()
        {
            // The rows are fetched first and the table is replaced in one transaction, so a
            // failing fetch or insert keeps the previous rows.
            var listData = PosDb.Instance.Table<T>(false).ToList();
            sqliteConnect.RunInTransaction(() =>
            {
                sqliteConnect.DeleteAll<T>();
                // Rows sharing a primary key replace each other, so only the last one stays.
                sqliteConnect.InsertOrReplaceAll(listData);
            });
        }

        #endregion
    }
}
