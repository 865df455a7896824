/*
 * Maps the importproductdetail table through LinqToDB. Each row is one barcode line of an import
 * and records its quantities, cost, four price levels, expiry, lot and warehouse placement.
 */
using LinqToDB.Mapping;
using System;

namespace Nordabex.Database.Table
{
    [Table("importproductdetail")]
    public class ImportProductDetail : DefaultField, IEntity
    {
        /// <summary>
        /// Identity key that the database generates. SkipOnInsert keeps any value set here out of
        /// inserts.
        /// </summary>
        [PrimaryKey]
        [Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
        [AutoIncrement]
        public int Id { get; set; }
        /// <summary>
        /// ImportId ties the line to its import and carries the Indexed marker. This suits reading
        /// every line of one import by that key.
        /// </summary>
        [Column, Indexed]
        public int ImportId { get; set; }
        [Column]
        public string Barcode { get; set; }
        [Column]
        public double Qty { get; set; }
        /// <summary>
        /// RemainingQty is a separate column from Qty, so the amount still left on a line can fall
        /// below the amount received without changing Qty.
        /// </summary>
        [Column]
        public double RemainingQty { get; set; }
        [Column]
        public double Cost { get; set; }
        [Column]
        public double RetailPrice { get; set; }
        [Column]
        public double WholesalePrice { get; set; }
        [Column]
        public double RetailPriceMember { get; set; }
        [Column]
        public double WholesalePriceMember { get; set; }
        [Column]
        public string Remarks { get; set; }
        /// <summary>
        /// Expired is a non-nullable DateTime, so a row that is never given an expiry still holds
        /// default(DateTime).
        /// </summary>
        [Column]
        public DateTime Expired { get; set; }
        [Column]
        public bool IsIngredient { get; set; }
        [Column]
        public double SetPoint { get; set; }
        // For product with recipe
        [Column]
        public int RecipeImportDetailId { get; set; }
        [Column]
        public int VatType { get; set; }
        [Column]
        public string LotNumber { get; set; }
        [Column]
        public int WarehouseId { get; set; }
        [Column]
        public int ParentImportIds { get; set; }
        [Column]
        public int WarehouseLocationId { get; set; }
    }
}
