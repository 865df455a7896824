/*
 * Maps a row of the couponrequirement table: a named rule with a buy amount and type, a condition,
 * a discount, a Start and Expire window, a target, remarks and an image string.
 */
using LinqToDB.Mapping;
using System;

namespace Nordabex.Database.Table
{
	[LinqToDB.Mapping.TableAttribute("couponrequirement")]
	public class CouponRequirement : DefaultField,IEntity
	{
        [PrimaryKey, AutoIncrement, LinqToDB.Mapping.Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
		public int Id { get; set; }
		[LinqToDB.Mapping.Column]
		public string Icon { get; set; }
        [LinqToDB.Mapping.Column]
        public string Name { get; set; }
        [LinqToDB.Mapping.Column]
        public bool OnlyProduct { get; set; }
        [LinqToDB.Mapping.Column]
        public double Buy { get; set; }
        [LinqToDB.Mapping.Column]
        public int BuyType { get; set; }
		[LinqToDB.Mapping.Column]
		public int Condition { get; set; }
		[LinqToDB.Mapping.Column]
		public double Discount { get; set; }
		/// <summary>
		/// Expire and Start are independent DateTime columns; this class does not check that Start
		/// comes before Expire.
		/// </summary>
		[LinqToDB.Mapping.Column]
		public DateTime Expire { get; set; }
		[LinqToDB.Mapping.Column]
		public DateTime Start { get; set; }
		[LinqToDB.Mapping.Column]
		public int Target { get; set; }
        [LinqToDB.Mapping.Column]
        public String Remarks { get; set; }
        /// <summary>
        /// Image may hold up to 1000000 characters.
        /// </summary>
        [MaxLength(1000000)]
        [LinqToDB.Mapping.Column]
        public string Image { get; set; }
	}
}
