/*
 * Holds the ordersdetail table for LinqToDB, one bill line per row, linked to orders through
 * OrderId, which is marked Indexed like the identity Id. Each line keeps its own price, discount,
 * VAT, cost, return quantities and rounding settings. OrdersDetailArchive repeats every column in
 * the same order, so changes here must be mirrored there.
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
	[LinqToDB.Mapping.Table("ordersdetail")]
	public class OrdersDetail : DefaultField, IEntity
	{
		// OrdersDetailId
		[LinqToDB.Mapping.Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
		[Indexed]
		[PrimaryKey]
		[AutoIncrement]
		public int Id { get; set; }

		
		// OrdersDetail
        [LinqToDB.Mapping.Column][Indexed] public Int32 OrderId { get; set; }
        [LinqToDB.Mapping.Column] public Int32 StockImportId { get; set; }
        [LinqToDB.Mapping.Column] public String Barcode { get; set; }
        [LinqToDB.Mapping.Column] public Double Price { get; set; }
        [LinqToDB.Mapping.Column] public Int32 TypeSale { get; set; }
        [LinqToDB.Mapping.Column] public Double Discount { get; set; }
        [LinqToDB.Mapping.Column] public DateTime Date { get; set; }
        /// <summary>
        /// Qty, QtyReturn, BillQtyReturn and StockReturnQty are Double rather than integer, so a
        /// fractional amount such as 1.25 fits without rounding.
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
        /// <summary>
        /// IsUseBarcodePack, IsRecipe and IsUseWeightBarcode are written as false when unset, and
        /// Weight and WeightBarcode are kept in columns separate from Qty.
        /// </summary>
        [LinqToDB.Mapping.Column] public Boolean IsUseBarcodePack { get; set; }
        [LinqToDB.Mapping.Column] public Boolean IsRecipe { get; set; }
        [LinqToDB.Mapping.Column] public String Serial { get; set; }
        [LinqToDB.Mapping.Column] public Boolean IsUseWeightBarcode { get; set; }
        [LinqToDB.Mapping.Column] public Double Weight { get; set; }
        [LinqToDB.Mapping.Column] public String WeightBarcode { get; set; }
        [LinqToDB.Mapping.Column] public Int32 PriceRoundingType { get; set; }
        [LinqToDB.Mapping.Column] public Int32 PriceRoundingMethod { get; set; }
        /// <summary>
        /// ImportProductIds and ImportProductsQty are text rather than a child table, so this
        /// mapping does not check what they contain against importproduct.
        /// </summary>
        [LinqToDB.Mapping.Column] public String ImportProductIds { get; set; }
        [LinqToDB.Mapping.Column] public String ImportProductsQty { get; set; }
        [LinqToDB.Mapping.Column] public String AttributeName { get; set; }
        [LinqToDB.Mapping.Column] public Double AdjustPrice { get; set; }
        [LinqToDB.Mapping.Column] public Double PricePerUnit { get; set; }
        [MaxLength(255)][LinqToDB.Mapping.Column] public String AdditionalName { get; set; }

	}
}
