/*
 * Maps the importproductdraftdetail table through LinqToDB. Its line columns follow
 * ImportProductDetail, but it has no RemainingQty, WarehouseId or ParentImportIds, and it adds
 * SerialJson.
 */
using LinqToDB.Mapping;
using System;

namespace Nordabex.Database.Table
{
    [Table("importproductdraftdetail")]
    public class ImportProductDraftDetail : DefaultField, IEntity
    {
        /// <summary>
        /// Identity key that the database assigns on insert, because SkipOnInsert omits it.
        /// </summary>
        [PrimaryKey]
        [Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
        [AutoIncrement]
        public int Id { get; set; }
        /// <summary>
        /// Indexed link from each draft line to its ImportId.
        /// </summary>
        [Column, Indexed]
        public int ImportId { get; set; }
        [Column]
        public string Barcode { get; set; }
        [Column]
        public double Qty { get; set; }
        [Column]
        public double Cost { get; set; }
        [Column]
        public double RetailPrice { get; set; }
        [Column]
        public double RetailPriceMember { get; set; }
        [Column]
        public double WholesalePrice { get; set; }
        [Column]
        public double WholesalePriceMember { get; set; }
        [Column]
        public string Remarks { get; set; }
        [Column]
        public string LotNumber { get; set; }
        /// <summary>
        /// Like the other DateTime columns here, Expired cannot be null and defaults to
        /// DateTime.MinValue.
        /// </summary>
        [Column]
        public DateTime Expired { get; set; }
        [Column]
        public int VatType { get; set; }
        [Column]
        public int WarehouseLocationId { get; set; }
        [Column]
        public bool IsIngredient { get; set; }
        [Column]
        public double SetPoint { get; set; }
        [Column]
        public int RecipeImportDetailId { get; set; }
        /// <summary>
        /// SerialJson is a plain string column that only the draft table has.
        /// </summary>
        [Column]
        public string SerialJson { get; set; }
    }
}
