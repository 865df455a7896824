/*
 * Maps purchase orders as a header table, "purchaseorder", and a line table,
 * "purchaseorderdetail", each with a database-generated Id. Every amount is a stored double rather
 * than a computed property. The header totals and each line's Total therefore stay consistent only
 * if the writer sets them together.
 */
namespace Nordabex.Database.Table
{
    [LinqToDB.Mapping.TableAttribute("purchaseorder")]
    public class PurchaseOrder : DefaultField, IEntity
    {
        /// <summary>
        /// Both attribute sets mark Id as the key; LinqToDB skips it on insert and lets the
        /// database generate it.
        /// </summary>
        [LinqToDB.Mapping.ColumnAttribute(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
        [Indexed]
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        #region New Column

        [LinqToDB.Mapping.ColumnAttribute]
        public string VendorId { get; set; }

        [LinqToDB.Mapping.ColumnAttribute]
        public int CashireId { get; set; }

        [LinqToDB.Mapping.ColumnAttribute]
        public string CreatorName { get; set; }

        /// <summary>
        /// DueDate and CraditDay are held as text, not DateTime or int. Their format is whatever
        /// the writer used, and date comparisons need parsing first.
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

        /// <summary>
        /// TotalPrice, TotalBalance, TotalDiscount, TotalVat and Total are independent columns;
        /// none is derived here from another or from the detail rows.
        /// </summary>
        [LinqToDB.Mapping.ColumnAttribute]
        public double TotalPrice { get; set; }

        [LinqToDB.Mapping.ColumnAttribute]
        public double TotalBalance { get; set; }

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

    [LinqToDB.Mapping.TableAttribute("purchaseorderdetail")]
    public class PurchaseOrderDetail : DefaultField, IEntity
    {
        [LinqToDB.Mapping.ColumnAttribute(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
        [PrimaryKey]
        [Indexed]
        [AutoIncrement]
        public int Id { get; set; }

        #region New Column

        /// <summary>
        /// Only an int column with no association or foreign key declared, so a detail row can
        /// point at an Id with no matching header.
        /// </summary>
        [LinqToDB.Mapping.ColumnAttribute]
        public int PurchaseOrderId { get; set; }

        [LinqToDB.Mapping.ColumnAttribute]
        public string Barcode { get; set; }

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
