/*
 * Maps the returnproduct table through LinqToDB. Each row is one returned barcode line that refers
 * to the order, bill, order detail and member, with the returned quantity, unit price, totals, a
 * restore flag and remarks.
 */
using LinqToDB.Mapping;

namespace Nordabex.Database.Table
{
    [Table("returnproduct")]
    public class ReturnProduct : DefaultField, IEntity
    {
        /// <summary>
        /// Identity key assigned by the database on insert.
        /// </summary>
        [PrimaryKey]
        [Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
        [AutoIncrement]
        public int Id { get; set; }
        /// <summary>
        /// ReturnProductId is a separate int column from the Id key.
        /// </summary>
        [Column]
        public int ReturnProductId { get; set; }
        [Column]
        public int OrderId { get; set; }
        [Column]
        public int BillId { get; set; }
        [Column]
        public int OrderDetailId { get; set; }
        [Column]
        public string Barcode { get; set; }
        /// <summary>
        /// QtyReturn is a double, so fractional returns are allowed. TotalPrice and TotalVat are
        /// stored, not recomputed from Price.
        /// </summary>
        [Column]
        public double QtyReturn { get; set; }
        [Column]
        public double Price { get; set; }
        [Column]
        public double TotalPrice { get; set; }
        [Column]
        public double TotalVat { get; set; }
        [Column]
        public string MemberId { get; set; }
        /// <summary>
        /// IsRestore is a bool and defaults to false.
        /// </summary>
        [Column]
        public bool IsRestore { get; set; }
        [Column]
        public string Remarks { get; set; }
    }
}
