/*
 * Maps requisitionitem, the line items of a requisition. Each holds a barcode, quantity and cost,
 * returned quantities in three separate columns, recipe and serial data, weight-barcode data,
 * import product references and a warehouse.
 */
using System;
using LinqToDB.Mapping;

namespace Nordabex.Database.Table
{
    [Table(Name = "requisitionitem")]
    public class RequisitionItem : DefaultField , IEntity
    {
        [Indexed,PrimaryKey,AutoIncrement]
        [Column(IsIdentity = true, SkipOnInsert = true,IsPrimaryKey =true)]
        public int Id { get; set; }
        /// <summary>
        /// Indexed, so filtering items by RequisitionId can use the index.
        /// </summary>
        [Indexed]
        [Column]
        public int RequisitionId { get; set; }
        [Column]
        public String Barcode { get; set; }
        /// <summary>
        /// Qty and the return quantities are doubles, so fractional amounts such as weighed goods
        /// fit.
        /// </summary>
        [Column]
        public double Qty { get; set; }
        [Column]
        public double QtyReturn { get; set; }
        [Column]
        public double BillQtyReturn { get; set; }
        [Column]
        public double StockReturnQty { get; set; }
        [Column]
        public double Cost { get; set; }
        [Column]
        public bool IsRecipe { get; set; }
        [Column]
        public String Serial { get; set; }
        [Column]
        public bool IsUseWeightBarcode { get; set; }
        [Column]
        public double Weight { get; set; }
        [Column]
        public String WeightBarcode { get; set; }
        /// <summary>
        /// ImportProductIds and ImportProductsQty are single string columns, so their format is
        /// whatever the code that writes them uses.
        /// </summary>
        [Column]
        public String ImportProductIds { get; set; }
        [Column]
        public String ImportProductsQty { get; set; }
        [Column]
        public int WarehouseId { get; set; }
    }
}
