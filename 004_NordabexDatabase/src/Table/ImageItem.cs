/*
 * Maps a row of the imageitem table, linking an int ImageId to an int OrderId and a string Entity
 * under a generated int Id.
 */
using LinqToDB.Mapping;

namespace Nordabex.Database.Table
{
	[LinqToDB.Mapping.TableAttribute("imageitem")]
	public class ImageItem : DefaultField,IEntity
	{
        [PrimaryKey, AutoIncrement, LinqToDB.Mapping.Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
        public int Id { get; set; }
        [LinqToDB.Mapping.Column]
        public int ImageId { get; set; }
		[LinqToDB.Mapping.Column]
		public int OrderId { get; set; }
		[LinqToDB.Mapping.Column]
		public string Entity { get; set; }
	}
}
