/*
 * Maps the productattribute table, a named attribute of a product barcode with an AdjustPrice
 * amount.
 */
using LinqToDB.Mapping;
namespace Nordabex.Database.Table
{
    [Table("productattribute")]
    public class ProductAttribute : DefaultField, IEntity
    {
        [PrimaryKey]
        [Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
        [AutoIncrement]
        public int Id { get; set; }
        /// <summary>
        /// Barcode is indexed and refers to Product.Barcode.
        /// </summary>
        [Column, Indexed]
        public string Barcode { get; set; }
        [Column]
        public string Name { get; set; }
        /// <summary>
        /// AdjustPrice is a double with no sign limit.
        /// </summary>
        [Column]
        public double AdjustPrice { get; set; }

    }
}
