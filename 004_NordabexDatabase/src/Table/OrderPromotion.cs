/*
 * Holds the orderpromotion table for LinqToDB, with one promotion's condition, discount, start and
 * expiry, and display data in each row, plus a database-generated Id that inserts skip.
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
	[LinqToDB.Mapping.Table("orderpromotion")]
	public class OrderPromotion : DefaultField, IEntity
	{
		// OrderPromotionId
        [LinqToDB.Mapping.Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

		
		// OrderPromotion
        [LinqToDB.Mapping.Column] public String Icon { get; set; }
        [LinqToDB.Mapping.Column] public String Name { get; set; }
        [LinqToDB.Mapping.Column] public Boolean OnlyProduct { get; set; }
        [LinqToDB.Mapping.Column] public Double Buy { get; set; }
        [LinqToDB.Mapping.Column] public Int32 BuyType { get; set; }
        [LinqToDB.Mapping.Column] public Int32 Condition { get; set; }
        [LinqToDB.Mapping.Column] public Double Discount { get; set; }
        [LinqToDB.Mapping.Column] public Int32 DiscountType { get; set; }
        /// <summary>
        /// Start and Expire are non-nullable DateTime columns, so a promotion created without them
        /// gets DateTime.MinValue for both; nothing in this class checks that Start comes before
        /// Expire.
        /// </summary>
        [LinqToDB.Mapping.Column] public DateTime Expire { get; set; }
        [LinqToDB.Mapping.Column] public Int32 Free { get; set; }
        [LinqToDB.Mapping.Column] public DateTime Start { get; set; }
        [LinqToDB.Mapping.Column] public Int32 Target { get; set; }
        [LinqToDB.Mapping.Column] public String Remarks { get; set; }
        /// <summary>
        /// Image carries a MaxLength of 1000000, far above the 255 declared for AdditionalName on
        /// the order line tables, so much longer text can be stored in this column.
        /// </summary>
        [MaxLength(1000000)][LinqToDB.Mapping.Column] public String Image { get; set; }
        [LinqToDB.Mapping.Column] public String ProductFreeBarcode { get; set; }
        [LinqToDB.Mapping.Column] public Double DiscountProductGroup { get; set; }

	}
}
