/*
 * Holds each line of the brokenproductitem table for LinqToDB: one barcode with its quantity and
 * cost under a BrokenProductId. Its Id is assigned by the database and left out of inserts.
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
	[LinqToDB.Mapping.Table("brokenproductitem")]
	public class BrokenProductItem : DefaultField, IEntity
	{
		// BrokenProductItemId
        [AutoIncrement]
        [PrimaryKey]
        [LinqToDB.Mapping.Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
        public int Id { get; set; }

		// BrokenProductItem
        [LinqToDB.Mapping.Column] public Int32 BrokenProductId { get; set; }
        [LinqToDB.Mapping.Column] public String Barcode { get; set; }
        [LinqToDB.Mapping.Column] public Double Qty { get; set; }
        [LinqToDB.Mapping.Column] public Double Cost { get; set; }
        /// <summary>
        /// ImportProductIds and ImportProductsQty are plain text columns that also appear in
        /// OrdersDetail, OrdersDetailArchive and TempOrdersDetail, so any change to what they hold
        /// has to match across those tables.
        /// </summary>
        [LinqToDB.Mapping.Column] public String ImportProductIds { get; set; }
        [LinqToDB.Mapping.Column] public String ImportProductsQty { get; set; }
        [LinqToDB.Mapping.Column] public Int32 WarehouseId { get; set; }

	}
}
