/*
 * Maps a row of the mobilelogindevice table, holding a machine id string and an int Login value
 * under an indexed, generated Id.
 */
using LinqToDB.Mapping;

namespace Nordabex.Database.Table
{
	[LinqToDB.Mapping.TableAttribute("mobilelogindevice")]
	public class MobileLoginDevice : DefaultField,IEntity
	{
		[Indexed]
		[PrimaryKey, AutoIncrement, LinqToDB.Mapping.Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
		public int Id { get; set; }
		[LinqToDB.Mapping.Column]
		public string MachineId { get; set; }
        [LinqToDB.Mapping.Column]
        public int Login { get; set; }
	}
}
