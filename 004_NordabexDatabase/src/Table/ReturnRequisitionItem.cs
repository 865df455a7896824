/*
 * Maps returnrequisitionitem, the lines of a return. Each ties a ReturnId to its requisition, bill
 * and order detail, and holds the returned barcode and quantity, price, total price and VAT, a
 * member id, a restore flag and remarks.
 */
using System;
using LinqToDB.Mapping;

namespace Nordabex.Database.Table
{
    [Table(Name = "returnrequisitionitem")]
    public class ReturnRequisitionItem : DefaultField , IEntity
    {
        [PrimaryKey, AutoIncrement]
        [Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
        public int Id{ get; set; }
        [Column]
        public int ReturnId { get; set; }
        [Column]
        public int RequisitionId { get; set; }
        [Column]
        public int BillId { get; set; }
        [Column]
        public int OrderDetailId { get; set; }
        [Column]
        public String Barcode { get; set; }
        [Column]
        public double QtyReturn { get; set; }
        [Column]
        public double Price { get; set; }
        /// <summary>
        /// TotalPrice and TotalVat are stored rather than computed here. They can drift from
        /// QtyReturn times Price (for example 2 × 50 = 100) unless the writer keeps them in step.
        /// </summary>
        [Column]
        public double TotalPrice { get; set; }
        [Column]
        public double TotalVat { get; set; }
        [Column]
        public String MemberId { get; set; }
        [Column]
        public bool IsRestore { get; set; }
        [Column]
        public String Remarks { get; set; }
    }
}
