/*
 * Holds one row of the orderpayment table: an amount, an integer type code and a reference string
 * tied to an order through OrderId, with a database-generated Id that inserts skip.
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
	[LinqToDB.Mapping.Table("orderpayment")]
	public class OrderPayment : DefaultField, IEntity
	{
		// OrderPaymentId
		[PrimaryKey]
		[AutoIncrement]
		[LinqToDB.Mapping.Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
		public int Id { get; set; }

		
		// OrderPayment
        [LinqToDB.Mapping.Column] public Int32 OrderId { get; set; }
        [LinqToDB.Mapping.Column] public Double Money { get; set; }
        /// <summary>
        /// Type is written as 0 when left unset.
        /// </summary>
        [LinqToDB.Mapping.Column] public Int32 Type { get; set; }
        [LinqToDB.Mapping.Column] public String PaymentRef { get; set; }

	}
}
