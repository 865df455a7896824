/*
 * Holds the orders table for LinqToDB, one row per bill. Its Id is an identity column that inserts
 * skip, and it also carries an Indexed mark; OrdersDetail rows point back to it through their
 * indexed OrderId. OrdersArchive repeats every column below in the same order and adds
 * OriginalOrderId and ArchivedDate, so a column added or renamed here has to be mirrored there for
 * the two tables to hold the same bill data.
 */
using System;
using System.Linq.Expressions;
using LinqToDB;
using LinqToDB.Common;
using LinqToDB.Configuration;
using LinqToDB.Data;
using LinqToDB.Mapping;

namespace Nordabex.Database.Table
{
    [LinqToDB.Mapping.Table("orders")]
    public class Orders : DefaultField, IEntity
    {
        // OrdersId
        [LinqToDB.Mapping.Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
        [Indexed]
        [AutoIncrement]
        [PrimaryKey]
        public int Id { get; set; }
        
        // Orders
        [LinqToDB.Mapping.Column] public Int32 BillId { get; set; }
        [LinqToDB.Mapping.Column] public String BillNo { get; set; }
        [LinqToDB.Mapping.Column] public String MemberId { get; set; }
        /// <summary>
        /// Complete and CreateTaxInvoiceDate are non-nullable, so an order with no tax invoice
        /// still holds DateTime.MinValue in CreateTaxInvoiceDate unless a value is set.
        /// </summary>
        [LinqToDB.Mapping.Column] public DateTime Complete { get; set; }
        [LinqToDB.Mapping.Column] public Int32 Status { get; set; }
        [LinqToDB.Mapping.Column] public String Cashier { get; set; }
        [LinqToDB.Mapping.Column] public Double GetMoney { get; set; }
        [LinqToDB.Mapping.Column] public Double GetPoint { get; set; }
        [LinqToDB.Mapping.Column] public Double UsePoint { get; set; }
        /// <summary>
        /// Discount, PercentDiscount, DiscountOnpoint, PromotionDiscount and CouponDiscount are
        /// separate Double columns; this class does not combine them, so any total is worked out by
        /// the code that reads the row.
        /// </summary>
        [LinqToDB.Mapping.Column] public Double Discount { get; set; }
        [LinqToDB.Mapping.Column] public Double PercentDiscount { get; set; }
        [LinqToDB.Mapping.Column] public Double DiscountOnpoint { get; set; }
        [LinqToDB.Mapping.Column] public Boolean IsShiftWork { get; set; }
        [LinqToDB.Mapping.Column] public Int32 ShiftWorkId { get; set; }
        /// <summary>
        /// IsInstallment is a plain flag; the installment rows are kept in orderinstallment, which
        /// has its own OrderId column.
        /// </summary>
        [LinqToDB.Mapping.Column] public Boolean IsInstallment { get; set; }
        [LinqToDB.Mapping.Column] public String PCName { get; set; }
        [LinqToDB.Mapping.Column] public Double PromotionDiscount { get; set; }
        [LinqToDB.Mapping.Column] public Double VatRate { get; set; }
        [LinqToDB.Mapping.Column] public Int32 TaxId { get; set; }
        [LinqToDB.Mapping.Column] public DateTime CreateTaxInvoiceDate { get; set; }
        [LinqToDB.Mapping.Column] public Int32 NumberOfTaxPrinted { get; set; }
        [LinqToDB.Mapping.Column] public Int32 PaymentType { get; set; }
        [LinqToDB.Mapping.Column] public String PaymentRef { get; set; }
        /// <summary>
        /// PriceRoundingType and PriceRoundingMethod are also stored on every OrdersDetail line, so
        /// rounding settings can differ between an order and its lines.
        /// </summary>
        [LinqToDB.Mapping.Column] public Int32 PriceRoundingType { get; set; }
        [LinqToDB.Mapping.Column] public Int32 PriceRoundingMethod { get; set; }
        [LinqToDB.Mapping.Column] public Double CouponDiscount { get; set; }
        [LinqToDB.Mapping.Column] public Int32 RestaurantTableId { get; set; }
        [LinqToDB.Mapping.Column] public String Remarks { get; set; }
        [LinqToDB.Mapping.Column] public Double TotalVat { get; set; }
        [LinqToDB.Mapping.Column] public Int32 TypeVat { get; set; }
        [LinqToDB.Mapping.Column] public Double TotalRefund { get; set; }
        [LinqToDB.Mapping.Column] public Double TotalRefundCost { get; set; }
        [LinqToDB.Mapping.Column] public Double ServiceCharge { get; set; }
        [LinqToDB.Mapping.Column] public Int32 QuotationId { get; set; }
        [LinqToDB.Mapping.Column] public String CustomBillId { get; set; }
        [LinqToDB.Mapping.Column] public String CustomTaxId { get; set; }
        [LinqToDB.Mapping.Column] public String CustomDeliveryId { get; set; }
	}
}
