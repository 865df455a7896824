/*
 * Maps the stockcheckdetail table through LinqToDB. Each row is one counted barcode line of a
 * stock check, with expected and actual quantities.
 */
using LinqToDB.Mapping;

namespace Nordabex.Database.Table
{
    [Table("stockcheckdetail")]
    public class StockCheckDetail : DefaultField, IEntity
    {
        [PrimaryKey]
        [Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
        [AutoIncrement]
        public int Id { get; set; }
        /// <summary>
        /// CheckInfoId holds the Id of the owning StockCheckInfo row.
        /// </summary>
        [Column]
        public int CheckInfoId { get; set; }
        [Column, Indexed]
        public string Barcode { get; set; }
        /// <summary>
        /// Serial Number of Lot Number
        /// </summary>
        [Column, Indexed]
        public string SerialNumber { get; set; }
        /// <summary>
        /// ExpectQty and ActualQty are stored side by side, so the difference between them can be
        /// read from one row.
        /// </summary>
        [Column]
        public double ExpectQty { get; set; }
        [Column]
        public double ActualQty { get; set; }
    }
}
