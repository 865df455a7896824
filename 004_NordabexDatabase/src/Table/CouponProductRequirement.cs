/*
 * Maps a row of the couponproductrequirement table, pairing an int CouponId with a barcode string
 * and an int Entity code under an indexed, generated Id.
 */
using LinqToDB.Mapping;

namespace Nordabex.Database.Table
{
	[LinqToDB.Mapping.TableAttribute("couponproductrequirement")]
	public class CouponProductRequirement : DefaultField,IEntity
	{
		[Indexed]
		[PrimaryKey, AutoIncrement, LinqToDB.Mapping.Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
		public int Id { get; set; }
		[LinqToDB.Mapping.Column]
		public int CouponId { get; set; }
		[LinqToDB.Mapping.Column]
		public string Barcode { get; set; }
		[LinqToDB.Mapping.Column]
		public int Entity { get; set; }
	}
}
