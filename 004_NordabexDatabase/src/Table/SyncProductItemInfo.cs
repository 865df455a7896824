/*
 * Maps the syncproductiteminfo table through LinqToDB. Each row is a product sync record that
 * keeps the barcode, the source, product and ingredient data as JSON text, the destinations, who
 * created it and on which computer, a reference id and a failure flag.
 */
using LinqToDB.Mapping;
using System;

namespace Nordabex.Database.Table
{
    [Table("syncproductiteminfo")]
    public class SyncProductItemInfo : DefaultField, IEntity
    {
        [PrimaryKey]
        [Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
        [AutoIncrement]
        public int Id { get; set; }
        /// <summary>
        /// Barcode allows 255 characters here, more than the 50 allowed for Product.Barcode.
        /// </summary>
        [Column, MaxLength(255)]
        public string Barcode { get; set; }
        [Column, MaxLength(255)]
        public string Source { get; set; }
        /// <summary>
        /// IsRecipe is an int here, while Product.IsRecipe is a bool.
        /// </summary>
        [Column]
        public int IsRecipe { get; set; }
        /// <summary>
        /// Both JSON columns allow up to 1000000 characters.
        /// </summary>
        [Column, MaxLength(1000000)]
        public string IngredientJson { get; set; }
        [Column, MaxLength(1000000)]
        public string ProductJson { get; set; }
        [Column]
        public int Type { get; set; }
        /// <summary>
        /// Destinations is a single string of up to 3000 characters.
        /// </summary>
        [Column, MaxLength(3000)]
        public string Destinations { get; set; }
        [Column]
        public string CreatedBy { get; set; }
        [Column]
        public string ComputerName { get; set; }
        [Column]
        public string RefId { get; set; }
        [Column]
        public string Remarks { get; set; }
        /// <summary>
        /// SyncFail defaults to false.
        /// </summary>
        [Column]
        public bool SyncFail { get; set; }
    }
}
