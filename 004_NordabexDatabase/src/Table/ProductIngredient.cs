/*
 * Maps the productingredient table through LinqToDB. Each row pairs a product Barcode with a
 * BarcodeIngredient and a SetPoint amount.
 */
using LinqToDB.Mapping;
namespace Nordabex.Database.Table
{
    [Table("productingredient")]
    public class ProductIngredient : DefaultField, IEntity
    {
        [PrimaryKey]
        [Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
        [Indexed]
        [AutoIncrement]
        public int Id { get; set; }
        [Column]
        public string Barcode { get; set; }
        /// <summary>
        /// BarcodeIngredient names the ingredient product by barcode.
        /// </summary>
        [Column]
        public string BarcodeIngredient { get; set; }
        /// <summary>
        /// SetPoint is a double, so fractional amounts are allowed.
        /// </summary>
        [Column]
        public double SetPoint { get; set; }
    }
}
