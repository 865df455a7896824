/*
 * Maps the stockcheckinfo table through LinqToDB. Each row is a stock check header with remarks,
 * Type, Mode, warehouse, an update flag, and when and by whom stock was last updated.
 */
using LinqToDB.Mapping;
using System;
namespace Nordabex.Database.Table
{
    [Table("stockcheckinfo")]
    public class StockCheckInfo : DefaultField, IEntity
    {
        [PrimaryKey]
        [Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
        [Indexed]
        [AutoIncrement]
        public int Id { get; set; }
        [Column]
        public string Remarks { get; set; }
        [Column]
        public int Type { get; set; }
        /// <summary>
        /// IsUpdateStock is a bool and defaults to false.
        /// </summary>
        [Column]
        public bool IsUpdateStock { get; set; }
        [Column]
        public int WarehouseId { get; set; }
        [Column]
        public int Mode { get; set; }
        /// <summary>
        /// LastUpdateStockQty is a non-nullable DateTime, so it holds DateTime.MinValue until it is
        /// set. LastUpdateStockQtyBy is the matching string.
        /// </summary>
        [Column]
        public DateTime LastUpdateStockQty { get; set; }
        [Column]
        public string LastUpdateStockQtyBy { get; set; }
    }
}
