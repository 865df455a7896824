/*
 * Maps returnrequisition, a return raised against a RequisitionId, with a CustomId, remarks, and
 * flags for printing a credit note, returning stock and editing the bill.
 */
using System;
using LinqToDB.Mapping;

namespace Nordabex.Database.Table
{
    [Table(Name = "returnrequisition")]
    public class ReturnRequisition : DefaultField , IEntity
    {
        /// <summary>
        /// Id is generated by the database and skipped on insert.
        /// </summary>
        [Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
        [AutoIncrement, PrimaryKey]
        public int Id { get; set; }
        [Column]
        public int RequisitionId { get; set; }
        [Column]
        public int CustomId { get; set; }
        [Column]
        public bool IsPrintCreditNote { get; set; }
        [Column]
        public String Remarks { get; set; }
        [Column]
        public bool IsReturnStock { get; set; }
        [Column]
        public bool IsEditBill { get; set; }
    }
}
