/*
 * Maps a row of the coupon table, linking a coupon number to int order, bill and requirement
 * references along with a discount, two dates and an int status.
 */
using LinqToDB.Mapping;
using System;

namespace Nordabex.Database.Table
{
	[LinqToDB.Mapping.TableAttribute("coupon")]
	public class Coupon : DefaultField,IEntity
	{
		[Indexed]
        [PrimaryKey, AutoIncrement, LinqToDB.Mapping.Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
		public int Id { get; set; }
		[LinqToDB.Mapping.Column]
		public string CouponNumber { get; set; }
		/// <summary>
		/// These int references are non-nullable, so any reference that is never set is stored as
		/// 0.
		/// </summary>
		[LinqToDB.Mapping.Column]
		public int RefOrderId { get; set; }
		[LinqToDB.Mapping.Column]
		public int RefBillId { get; set; }
		[LinqToDB.Mapping.Column]
		public int CouponRequirementId { get; set; }
		[LinqToDB.Mapping.Column]
		public double Discount { get; set; }
		/// <summary>
		/// ExpiredDate and ApplyDate are non-nullable DateTime values, so an unset one is stored as
		/// DateTime.MinValue.
		/// </summary>
		[LinqToDB.Mapping.Column]
		public DateTime ExpiredDate { get; set; }
		[LinqToDB.Mapping.Column]
		public int UsedWithOrderId { get; set; }
		[LinqToDB.Mapping.Column]
		public int UsedWithBillId{ get; set; }
		[LinqToDB.Mapping.Column]
		public DateTime ApplyDate { get; set; }
		[LinqToDB.Mapping.Column]
		public int Status { get; set; }
	}
}
