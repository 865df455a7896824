/*
 * Maps a row of the creditoritem table, holding a barcode with a double quantity and cost, an int
 * VAT type, and an int CreditorId of the same type as Creditor.Id.
 */
using LinqToDB.Mapping;

namespace Nordabex.Database.Table
{
	[LinqToDB.Mapping.TableAttribute("creditoritem")]
	public class CreditorItem : DefaultField,IEntity
	{
        [PrimaryKey, AutoIncrement, LinqToDB.Mapping.Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
        public int Id { get; set; }
		[LinqToDB.Mapping.Column]
		public int CreditorId { get; set; }
		[LinqToDB.Mapping.Column]
		public string Barcode { get; set; }
		[LinqToDB.Mapping.Column]
		public double Qty { get; set; }
		[LinqToDB.Mapping.Column]
		public double Cost { get; set; }
		[LinqToDB.Mapping.Column]
		public int VatType { get; set; }

	}
}
