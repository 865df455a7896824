/*
 * Maps the stockhistory table through LinqToDB. Each row stores totals for products and imports as
 * counts, costs and quantities, and it has no link to other tables.
 */
using LinqToDB.Mapping;

namespace Nordabex.Database.Table
{
    [Table("stockhistory")]
    public class StockHistory : DefaultField, IEntity
    {
        [PrimaryKey]
        [Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
        [AutoIncrement]
        public int Id { get; set; }
        /// <summary>
        /// The count columns are ints, while the cost and quantity columns are doubles.
        /// </summary>
        [Column]
        public int ProductCount { get; set; }
        [Column]
        public double TotalCost { get; set; }
        [Column]
        public double ProductQty { get; set; }
        [Column]
        public double ImportCost { get; set; }
        [Column]
        public int ImportCount { get; set; }
        [Column]
        public double ImportQty { get; set; }
    }
}
