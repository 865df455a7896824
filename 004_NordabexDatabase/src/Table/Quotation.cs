/*
 * Maps quotations onto a "quotation" header table and a "quotationdetail" line table. They have
 * the same shape as the purchase order tables, but hold a MemberId instead of a VendorId and split
 * the discount into product and bill parts. All values are stored as given; no total or discount
 * is worked out in these classes.
 */
namespace Nordabex.Database.Table
{
    [LinqToDB.Mapping.TableAttribute("quotation")]
    public class Quotation : DefaultField, IEntity
    {
        [LinqToDB.Mapping.ColumnAttribute(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
        [PrimaryKey]
        [AutoIncrement]
        [Indexed]
        public int Id { get; set; }

        #region New Column

        [LinqToDB.Mapping.ColumnAttribute]
        public string MemberId { get; set; }

        [LinqToDB.Mapping.ColumnAttribute]
        public int CashireId { get; set; }

        [LinqToDB.Mapping.ColumnAttribute]
        public string CreatorName { get; set; }

        /// <summary>
        /// DueDate and CraditDay are text columns, so a date or day count is neither checked nor
        /// parsed when stored.
        /// </summary>
        [LinqToDB.Mapping.ColumnAttribute]
        public string DueDate { get; set; }

        [LinqToDB.Mapping.ColumnAttribute]
        public string CraditDay { get; set; }

        [LinqToDB.Mapping.ColumnAttribute]
        public string PaymentCondition { get; set; }

        [LinqToDB.Mapping.ColumnAttribute]
        public string Remarks { get; set; }

        [LinqToDB.Mapping.ColumnAttribute]
        public int VatRat { get; set; }

        [LinqToDB.Mapping.ColumnAttribute]
        public int TypeVat { get; set; }

        [LinqToDB.Mapping.ColumnAttribute]
        public int Status { get; set; }

        [LinqToDB.Mapping.ColumnAttribute]
        public double TotalPrice { get; set; }

        [LinqToDB.Mapping.ColumnAttribute]
        public double TotalBalance { get; set; }

        /// <summary>
        /// ProductDiscount, BillDiscount and TotalDiscount are three separate columns; nothing here
        /// makes TotalDiscount their sum.
        /// </summary>
        [LinqToDB.Mapping.ColumnAttribute]
        public double ProductDiscount { get; set; }

        [LinqToDB.Mapping.ColumnAttribute]
        public double BillDiscount { get; set; }

        [LinqToDB.Mapping.ColumnAttribute]
        public double TotalDiscount { get; set; }

        [LinqToDB.Mapping.ColumnAttribute]
        public double TotalVat { get; set; }

        [LinqToDB.Mapping.ColumnAttribute]
        public double Total { get; set; }

        [LinqToDB.Mapping.ColumnAttribute]
        public string Condition1 { get; set; }

        [LinqToDB.Mapping.ColumnAttribute]
        public string Condition2 { get; set; }

        [LinqToDB.Mapping.ColumnAttribute]
        public string Condition3 { get; set; }

        #endregion New Column
    }

    [LinqToDB.Mapping.TableAttribute("quotationdetail")]
    public class QuotationDetail : DefaultField, IEntity
    {
        /// <summary>
        /// The attributes are listed in a different order from the other tables, which has no
        /// effect: the LinqToDB column is still an identity that is skipped on insert.
        /// </summary>
        [PrimaryKey]
        [LinqToDB.Mapping.ColumnAttribute(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
        [Indexed]
        [AutoIncrement]
        public int Id { get; set; }

        #region New Column

        /// <summary>
        /// No association is declared, so the mapping itself does not enforce that a matching
        /// quotation exists.
        /// </summary>
        [LinqToDB.Mapping.ColumnAttribute]
        public int QuotationId { get; set; }

        [LinqToDB.Mapping.ColumnAttribute]
        public string Barcode { get; set; }

        /// <summary>
        /// Qty is a double, so fractional quantities such as 1.5 are stored as they are.
        /// </summary>
        [LinqToDB.Mapping.ColumnAttribute]
        public double Qty { get; set; }

        [LinqToDB.Mapping.ColumnAttribute]
        public double Price { get; set; }

        [LinqToDB.Mapping.ColumnAttribute]
        public double Discount { get; set; }

        [LinqToDB.Mapping.ColumnAttribute]
        public double Total { get; set; }

        #endregion New Column
    }
}
