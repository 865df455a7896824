/*
 * Maps the productignorepoint table, one identity-keyed row per listed product barcode.
 */
using LinqToDB.Mapping;

namespace Nordabex.Database.Table
{
    [Table("productignorepoint")]
    public class ProductIgnorePoint : DefaultField, IEntity
    {
        [PrimaryKey]
        [Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
        [AutoIncrement]
        public int Id { get; set; }
        /// <summary>
        /// Barcode has no index or length marker here.
        /// </summary>
        [Column]
        public string Barcode { get; set; }
    }
}
