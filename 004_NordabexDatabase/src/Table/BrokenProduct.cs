/*
 * Holds one header row of the brokenproduct table for LinqToDB; its Id is generated by the
 * database, and BrokenProductItem rows carry a BrokenProductId column that points back to it.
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
	[LinqToDB.Mapping.Table("brokenproduct")]
	public class BrokenProduct : DefaultField, IEntity
	{
		// BrokenProductId
		[PrimaryKey]
		[AutoIncrement]
		[LinqToDB.Mapping.Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
		public int Id { get; set; }

		// BrokenProduct
        [LinqToDB.Mapping.Column] public String Destination { get; set; }
        [LinqToDB.Mapping.Column] public String StatusId { get; set; }
        [LinqToDB.Mapping.Column] public String Remarks { get; set; }
        /// <summary>
        /// WarehouseId is a non-nullable Int32, so a row built without setting it is written with
        /// warehouse 0.
        /// </summary>
        [LinqToDB.Mapping.Column] public Int32 WarehouseId { get; set; }

	}
}
