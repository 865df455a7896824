/*
 * Holds the ordersarchive table for LinqToDB, which has the same columns as orders in the same
 * order, plus OriginalOrderId and ArchivedDate. Because Id is an identity column skipped on
 * insert, an archived row gets a new Id from the database and cannot keep the live row's Id;
 * OriginalOrderId is the separate column for that earlier key. The Id here is also marked Indexed.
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
	[LinqToDB.Mapping.Table("ordersarchive")]
	public class OrdersArchive : DefaultField, IEntity
	{
		// OrdersArchiveId
		[AutoIncrement]
		[PrimaryKey]
		[LinqToDB.Mapping.Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
		[Indexed]
		public int Id { get; set; }

		
		// OrdersArchive
        [LinqToDB.Mapping.Column] public Int32 OriginalOrderId { get; set; }
        /// <summary>
        /// The OriginalOrderId column above has no Indexed mark, unlike the column of the same name
        /// in OrdersDetailArchive.
        /// </summary>
        [LinqToDB.Mapping.Column] public Int32 BillId { get; set; }
        [LinqToDB.Mapping.Column] public String BillNo { get; set; }
        [LinqToDB.Mapping.Column] public String MemberId { get; set; }
        [LinqToDB.Mapping.Column] public DateTime Complete { get; set; }
        [LinqToDB.Mapping.Column] public Int32 Status { get; set; }
        [LinqToDB.Mapping.Column] public String Cashier { get; set; }
        /// <summary>
        /// The money and point columns are Double, as in orders, so values moved between the two
        /// tables keep the same type with no conversion.
        /// </summary>
        [LinqToDB.Mapping.Column] public Double GetMoney { get; set; }
        [LinqToDB.Mapping.Column] public Double GetPoint { get; set; }
        [LinqToDB.Mapping.Column] public Double UsePoint { get; set; }
        [LinqToDB.Mapping.Column] public Double Discount { get; set; }
        [LinqToDB.Mapping.Column] public Double PercentDiscount { get; set; }
        [LinqToDB.Mapping.Column] public Double DiscountOnpoint { get; set; }
        [LinqToDB.Mapping.Column] public Boolean IsShiftWork { get; set; }
        [LinqToDB.Mapping.Column] public Int32 ShiftWorkId { get; set; }
        [LinqToDB.Mapping.Column] public Boolean IsInstallment { get; set; }
        [LinqToDB.Mapping.Column] public String PCName { get; set; }
        [LinqToDB.Mapping.Column] public Double PromotionDiscount { get; set; }
        [LinqToDB.Mapping.Column] public Double VatRate { get; set; }
        [LinqToDB.Mapping.Column] public Int32 TaxId { get; set; }
        /// <summary>
        /// CreateTaxInvoiceDate, Complete and ArchivedDate are non-nullable DateTime values, so any
        /// left unset are written as DateTime.MinValue.
        /// </summary>
        [LinqToDB.Mapping.Column] public DateTime CreateTaxInvoiceDate { get; set; }
        [LinqToDB.Mapping.Column] public Int32 NumberOfTaxPrinted { get; set; }
        [LinqToDB.Mapping.Column] public Int32 PaymentType { get; set; }
        [LinqToDB.Mapping.Column] public String PaymentRef { get; set; }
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
        /// <summary>
        /// ArchivedDate and OriginalOrderId are the only columns orders lacks; OrderInstallment and
        /// OrderInstallmentDetail carry ArchivedOrderId and IsArchivedOrder columns alongside
        /// OrderId.
        /// </summary>
        [LinqToDB.Mapping.Column] public DateTime ArchivedDate { get; set; }

	}
}
