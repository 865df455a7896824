/*
 * Holds the ordersdetailarchive table for LinqToDB, which has every ordersdetail column in the
 * same order, plus OriginalOrderDetailId, OriginalOrderId and ArchivedDate. Since Id is generated
 * by the database and skipped on insert, an archived line gets a new Id; OriginalOrderDetailId and
 * OriginalOrderId are separate columns for the earlier keys, and both are marked Indexed.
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
	[LinqToDB.Mapping.Table("ordersdetailarchive")]
	public class OrdersDetailArchive : DefaultField, IEntity
	{
		// OrdersDetailArchiveId
		[PrimaryKey]
		[LinqToDB.Mapping.Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
		[Indexed]
		[AutoIncrement]
		public int Id { get; set; }

		
		// OrdersDetailArchive
        [Indexed][LinqToDB.Mapping.Column] public Int32 OriginalOrderDetailId { get; set; }
        [LinqToDB.Mapping.Column][Indexed] public Int32 OriginalOrderId { get; set; }
        /// <summary>
        /// OrderId has the same column as in ordersdetail but carries no Indexed mark here; the
        /// indexed order column in this table is OriginalOrderId.
        /// </summary>
        [LinqToDB.Mapping.Column] public Int32 OrderId { get; set; }
        [LinqToDB.Mapping.Column] public Int32 StockImportId { get; set; }
        [LinqToDB.Mapping.Column] public String Barcode { get; set; }
        [LinqToDB.Mapping.Column] public Double Price { get; set; }
        [LinqToDB.Mapping.Column] public Int32 TypeSale { get; set; }
        [LinqToDB.Mapping.Column] public Double Discount { get; set; }
        [LinqToDB.Mapping.Column] public DateTime Date { get; set; }
        /// <summary>
        /// Qty and the three return quantities are Double, as in ordersdetail, so a line moved
        /// between the two keeps a fractional amount such as 0.5 unchanged.
        /// </summary>
        [LinqToDB.Mapping.Column] public Double Qty { get; set; }
        [LinqToDB.Mapping.Column] public Int32 TypeVat { get; set; }
        [LinqToDB.Mapping.Column] public Double Vat { get; set; }
        [LinqToDB.Mapping.Column] public Double QtyReturn { get; set; }
        [LinqToDB.Mapping.Column] public Double BillQtyReturn { get; set; }
        [LinqToDB.Mapping.Column] public Double StockReturnQty { get; set; }
        [LinqToDB.Mapping.Column] public Int32 PromotionId { get; set; }
        [LinqToDB.Mapping.Column] public Double Cost { get; set; }
        [LinqToDB.Mapping.Column] public Int32 CostVatType { get; set; }
        [LinqToDB.Mapping.Column] public Double CostVat { get; set; }
        [LinqToDB.Mapping.Column] public Boolean IsUseBarcodePack { get; set; }
        [LinqToDB.Mapping.Column] public Boolean IsRecipe { get; set; }
        [LinqToDB.Mapping.Column] public String Serial { get; set; }
        [LinqToDB.Mapping.Column] public Boolean IsUseWeightBarcode { get; set; }
        [LinqToDB.Mapping.Column] public Double Weight { get; set; }
        [LinqToDB.Mapping.Column] public String WeightBarcode { get; set; }
        [LinqToDB.Mapping.Column] public Int32 PriceRoundingType { get; set; }
        [LinqToDB.Mapping.Column] public Int32 PriceRoundingMethod { get; set; }
        [LinqToDB.Mapping.Column] public String ImportProductIds { get; set; }
        [LinqToDB.Mapping.Column] public String ImportProductsQty { get; set; }
        [LinqToDB.Mapping.Column] public String AttributeName { get; set; }
        [LinqToDB.Mapping.Column] public Double AdjustPrice { get; set; }
        [LinqToDB.Mapping.Column] public Double PricePerUnit { get; set; }
        /// <summary>
        /// AdditionalName keeps the same MaxLength of 255 as in ordersdetail and tempordersdetail,
        /// so text that fits a live line also fits here.
        /// </summary>
        [MaxLength(255)][LinqToDB.Mapping.Column] public String AdditionalName { get; set; }
        /// <summary>
        /// ArchivedDate is a non-nullable DateTime and holds DateTime.MinValue if it is not set
        /// before insert.
        /// </summary>
        [LinqToDB.Mapping.Column] public DateTime ArchivedDate { get; set; }

	}
}
