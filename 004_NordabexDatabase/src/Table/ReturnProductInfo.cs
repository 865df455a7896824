/*
 * Maps the returnproductinfo table through LinqToDB. Each row is a return header for an order and
 * bill, with the refund and VAT totals and flags for printing a credit note, returning stock,
 * editing the bill and archiving the order.
 */
using LinqToDB.Mapping;

namespace Nordabex.Database.Table
{
    [Table("returnproductinfo")]
    public class ReturnProductInfo : DefaultField, IEntity
    {
        [PrimaryKey]
        [Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
        [AutoIncrement]
        public int Id { get; set; }
        [Column]
        public int OrderId { get; set; }
        [Column]
        public int BillId { get; set; }
        [Column]
        public bool IsPrintCreditNote { get; set; }
        [Column]
        public string Remarks { get; set; }
        /// <summary>
        /// TotalRefund and TotalVat are stored doubles.
        /// </summary>
        [Column]
        public double TotalRefund { get; set; }
        [Column]
        public double TotalVat { get; set; }
        [Column]
        public bool IsReturnStock { get; set; }
        [Column]
        public bool IsEditBill { get; set; }
        /// <summary>
        /// IsArchivedOrder sits beside ArchivedOrderId, which holds the related archived order key.
        /// </summary>
        [Column]
        public bool IsArchivedOrder { get; set; }
        [Column]
        public int ArchivedOrderId { get; set; }
    }
}
