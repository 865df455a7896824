/*
 * Writes a product audit trail to the local POS database, one ProductActivityLog row per change.
 * Init resolves the host name that is stored on each row. Log builds and inserts a row
 * synchronously for any change type, and LogChangeStateWithQty records a quantity transaction.
 * CompareChangeField compares two Product snapshots field by field and calls Log once for each
 * field that differs. SaveData catches insert failures, so callers never see them; each row
 * carries the cashier id from ConfigProvider and the time from DateTimeHelper.
 */
using System;
using Nordabex.Database;
using Nordabex.Database.Table;
using Nordabex.Infrastructure.Configprovider;
using Nordabex.Infrastructure.Helper;
using System.Linq;
using System.Net;

namespace Nordabex.Infrastructure
{
    public sealed class ProductActivity
    {
        #region Private Prop
        private string HostName { get; set; }
        public static ProductActivity Instance { get { return _instance; } }
        private static readonly ProductActivity _instance = new ProductActivity();
        private readonly object _mutex = new object();

        #endregion

        public ProductActivity()
        {
            
        }

        /// <summary>
        /// There is no fallback here: if resolution throws, HostName keeps its previous value,
        /// which is null on the first call, and rows saved afterward carry that value.
        /// </summary>
        public void Init()
        {
            try
            {
                HostName = Dns.GetHostEntry(Dns.GetHostName()).HostName;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Records a quantity transaction as type QtyTransactionIn. The same qty text goes into
        /// both OldData and NewData, so the row holds the amount rather than a before-and-after
        /// pair; for example, qty 5 gives OldData "5" and NewData "5". The optional entityId and
        /// warehouseId default to empty and 0.
        /// </summary>
        public void LogChangeStateWithQty(string barcode,double qty, string page,string entityId = "", int warehouseId = 0)
        {
            var _activity = new ProductActivityLog();
            _activity.Barcode = barcode;
            _activity.CreateBy = ConfigProvider.CashireId;
            _activity.Create = DateTimeHelper.Now;
            _activity.Type = (int) ProductActivityType.QtyTransactionIn;
            _activity.OldData = qty.ToString();
            _activity.NewData = qty.ToString();
            _activity.HostName = HostName;
            _activity.Page = page;
            _activity.EntityId = entityId; 
            _activity.WarehouseId = warehouseId; 
            SaveData(_activity);
        }
        /// <summary>
        /// This is the general writer that CompareChangeField uses. The enum is stored as its int
        /// value, and the insert runs on the calling thread, unlike the background insert in the
        /// activity logger.
        /// </summary>
        public void Log(ProductActivityType type, string barcode,string oldData,string NewData,string page ,string entityId, int warehouseId)
        {
            var _activity = new ProductActivityLog();
            _activity.Barcode = barcode;
            _activity.CreateBy = ConfigProvider.CashireId;
            _activity.Create = DateTimeHelper.Now;
            _activity.Type = (int)type;
            _activity.OldData = oldData;
            _activity.NewData = NewData;
            _activity.HostName = HostName;
            _activity.Page = page;
            _activity.EntityId = entityId;

            _activity.WarehouseId = warehouseId; 
            SaveData(_activity);
        }
        /// <summary>
        /// Compares each tracked field of the two snapshots in a fixed order and writes one row per
        /// difference. Editing the price and the name yields two rows, and an unchanged product
        /// yields none. The barcode always comes from oldData. Any exception inside the block
        /// silently ends the remaining comparisons, so rows already written stay and the later ones
        /// are skipped.
        /// </summary>
        public void CompareChangeField(Product oldData, Product newData,string page, string entityId = "", int warehouseId = 0)
        {
            
            try
            {
                if (oldData.Name != newData.Name)
                {
                    Log(ProductActivityType.Name, oldData.Barcode, oldData.Name, newData.Name, page,entityId,warehouseId);
                }
                if (oldData.Category != newData.Category)
                {
                    // Category and unit are stored as ids, but the rows record their names looked
                    // up in the database; an id with no matching row gives an empty string.
                    var oldCat = PosDb.Instance.Table<ProductCategory>().FirstOrDefault(w => w.Id == oldData.Category);
                    var newCat = PosDb.Instance.Table<ProductCategory>().FirstOrDefault(w => w.Id == newData.Category);
                    Log(ProductActivityType.Category, oldData.Barcode, oldCat == null ? string.Empty : oldCat.Name, newCat == null ? string.Empty : newCat.Name,page, entityId, warehouseId);
                }
                if (oldData.Unit != newData.Unit)
                {
                    var oldUnit = PosDb.Instance.Table<ProductUnit>().FirstOrDefault(w => w.Id == oldData.Unit);
                    var newUnit = PosDb.Instance.Table<ProductUnit>().FirstOrDefault(w => w.Id == newData.Unit);
                    Log(ProductActivityType.Unit, oldData.Barcode, oldUnit == null ? string.Empty : oldUnit.Name, newUnit == null ? string.Empty : newUnit.Name, page, entityId, warehouseId);
                }
                if (oldData.ProductType != newData.ProductType)
                {
                    Log(ProductActivityType.ProductType, oldData.Barcode, oldData.ProductType.ToString(), newData.ProductType.ToString(), page, entityId, warehouseId);
                }
                if (oldData.Qty != newData.Qty)
                {
                    Log(ProductActivityType.Qty, oldData.Barcode, oldData.Qty.ToString(), newData.Qty.ToString(),page, entityId, warehouseId);
                }
                // Cost is compared after rounding to two decimals, so tiny differences are
                // ignored. For example, 10.001 and 10.004 both give "10.00" and log nothing, while
                // 10.004 and 10.006 give "10.00" and "10.01" and log a row. The logged values use
                // the unrounded ToString text.
                if (oldData.Cost.ToString("0.00") != newData.Cost.ToString("0.00"))
                {
                    Log(ProductActivityType.Cost, oldData.Barcode, oldData.Cost.ToString(), newData.Cost.ToString(), page, entityId, warehouseId);
                }
                if (oldData.RetailPrice != newData.RetailPrice)
                {
                    Log(ProductActivityType.RetailPrice, oldData.Barcode, oldData.RetailPrice.ToString(), newData.RetailPrice.ToString(), page, entityId, warehouseId);
                }
                if (oldData.WholesalePrice != newData.WholesalePrice)
                {
                    Log(ProductActivityType.WholesalePrice, oldData.Barcode, oldData.WholesalePrice.ToString(), newData.WholesalePrice.ToString(), page, entityId, warehouseId);
                }
                if (oldData.RetailPriceMember != newData.RetailPriceMember)
                {
                    Log(ProductActivityType.RetailPriceMember, oldData.Barcode, oldData.RetailPriceMember.ToString(), newData.RetailPriceMember.ToString(), page, entityId, warehouseId);
                }
                if (oldData.WholesalePriceMember != newData.WholesalePriceMember)
                {
                    Log(ProductActivityType.WholesalePriceMember, oldData.Barcode, oldData.WholesalePriceMember.ToString(), newData.WholesalePriceMember.ToString(), page, entityId, warehouseId);
                }
                if (oldData.IsNoCutStock != newData.IsNoCutStock)
                {
                    // Boolean fields are logged as their ToString text, such as True and False.
                    Log(ProductActivityType.IsNoAdjustStock, oldData.Barcode, oldData.IsNoCutStock.ToString(), newData.IsNoCutStock.ToString(), page, entityId, warehouseId);
                }
                if (oldData.AllowChangePriceOnSale != newData.AllowChangePriceOnSale)
                {
                    Log(ProductActivityType.AllowChangePriceOnSale, oldData.Barcode, oldData.AllowChangePriceOnSale.ToString(), newData.AllowChangePriceOnSale.ToString(), page, entityId, warehouseId);
                }
                if (oldData.Left != newData.Left)
                {
                    Log(ProductActivityType.Left, oldData.Barcode, oldData.Left.ToString(), newData.Left.ToString(), page, entityId, warehouseId);
                }
                if (oldData.Over != newData.Over)
                {
                    Log(ProductActivityType.Over, oldData.Barcode, oldData.Over.ToString(), newData.Over.ToString(), page, entityId, warehouseId);
                }
                if (oldData.LimitSale != newData.LimitSale)
                {
                    Log(ProductActivityType.LimitSale, oldData.Barcode, oldData.LimitSale.ToString(), newData.LimitSale.ToString(), page, entityId, warehouseId);
                }
                if (oldData.Vat != newData.Vat)
                {
                    Log(ProductActivityType.VatType, oldData.Barcode, oldData.Vat.ToString(), newData.Vat.ToString(), page, entityId, warehouseId);
                }
                if (oldData.Point != newData.Point)
                {
                    Log(ProductActivityType.Point, oldData.Barcode, oldData.Point.ToString(), newData.Point.ToString(), page, entityId, warehouseId);
                }
                if (oldData.Expired != newData.Expired)
                {
                    Log(ProductActivityType.Expired, oldData.Barcode, oldData.Expired.ToString(), newData.Expired.ToString(), page, entityId, warehouseId);
                }
                // IsNull treats null and empty as equal, so changing a vendor from null to an
                // empty string logs nothing. When a row is written, the raw values are stored and
                // may be null.
                if (IsNull(oldData.VendorId) != IsNull(newData.VendorId))
                {
                    Log(ProductActivityType.Vendor, oldData.Barcode, oldData.VendorId, newData.VendorId, page, entityId, warehouseId);
                }
                if (IsNull(oldData.Remarks) != IsNull(newData.Remarks))
                {
                    Log(ProductActivityType.Remarks, oldData.Barcode, oldData.Remarks, newData.Remarks, page, entityId, warehouseId);
                }
                if (oldData.StockManagementType != newData.StockManagementType)
                {
                    Log(ProductActivityType.StockManagementType, oldData.Barcode, oldData.StockManagementType.ToString(), newData.StockManagementType.ToString(), page, entityId, warehouseId);
                }
                if (oldData.HasTierPrice != newData.HasTierPrice)
                {
                    Log(ProductActivityType.HasTierPrice, oldData.Barcode, oldData.HasTierPrice.ToString(), newData.HasTierPrice.ToString(), page, entityId, warehouseId);
                }
            }
            catch(Exception ex)
            {

            }
            
        }

        #region Function
        /// <summary>
        /// Maps null to the empty string and returns any other text unchanged; only the
        /// null-versus-empty comparisons above use it.
        /// </summary>
        private string IsNull(string text)
        {
            if (text == null)
                return string.Empty;

            return text;
        }
        /// <summary>
        /// Inserts synchronously on the shared PosDb instance. Exceptions are caught and discarded,
        /// so the caller is not told when a write fails.
        /// </summary>
        private void SaveData(ProductActivityLog data)
        {
            try
            {
                PosDb.Instance.Insert(data);
            }
            catch (Exception ex)
            {
               
            }
        }
        #endregion

    }
}
