/*
 * Holds the tempordersdetail table for LinqToDB, with a database-generated Id that inserts skip
 * and Indexed marks on Id, OrderId and Barcode. It shares many line columns with ordersdetail but
 * has no cost, VAT or return amounts, and it adds PercentDiscount, DiscountType, IsChangePrice and
 * SerialCost.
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
	[LinqToDB.Mapping.Table("tempordersdetail")]
	public class TempOrdersDetail : DefaultField, IEntity
	{
		// TempOrdersDetailId
		[PrimaryKey]
		[AutoIncrement]
		[Indexed]
		[LinqToDB.Mapping.Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
		public int Id { get; set; }

		// TempOrdersDetail
        [Indexed][LinqToDB.Mapping.Column] public Int32 OrderId { get; set; }
        [Indexed][LinqToDB.Mapping.Column] public String Barcode { get; set; }
        [LinqToDB.Mapping.Column] public Int32 TypeSale { get; set; }
        /// <summary>
        /// Qty is Double, so a weighed or split quantity such as 0.75 is stored without rounding.
        /// </summary>
        [LinqToDB.Mapping.Column] public Double Qty { get; set; }
        [LinqToDB.Mapping.Column] public Double Discount { get; set; }
        [LinqToDB.Mapping.Column] public Double PercentDiscount { get; set; }
        [LinqToDB.Mapping.Column] public Double DiscountType { get; set; }
        [LinqToDB.Mapping.Column] public DateTime Date { get; set; }
        [LinqToDB.Mapping.Column] public Int32 PromotionId { get; set; }
        [LinqToDB.Mapping.Column] public Double Price { get; set; }
        [LinqToDB.Mapping.Column] public Boolean IsBarcodePack { get; set; }
        [LinqToDB.Mapping.Column] public Boolean IsChangePrice { get; set; }
        [LinqToDB.Mapping.Column] public String Serial { get; set; }
        /// <summary>
        /// Serial and SerialCost sit on the line together, and SerialCost is the only cost column
        /// in this table.
        /// </summary>
        [LinqToDB.Mapping.Column] public Double SerialCost { get; set; }
        [LinqToDB.Mapping.Column] public Boolean IsUseWeightBarcode { get; set; }
        [LinqToDB.Mapping.Column] public String WeightBarcode { get; set; }
        [LinqToDB.Mapping.Column] public String ImportProductIds { get; set; }
        [LinqToDB.Mapping.Column] public String ImportProductsQty { get; set; }
        [LinqToDB.Mapping.Column] public String AttributeName { get; set; }
        [LinqToDB.Mapping.Column] public Double AdjustPrice { get; set; }
        [LinqToDB.Mapping.Column] public Double PricePerUnit { get; set; }
        /// <summary>
        /// AdditionalName uses the same MaxLength of 255 as in ordersdetail.
        /// </summary>
        [MaxLength(255)][LinqToDB.Mapping.Column] public String AdditionalName { get; set; }

	}
}
