/*
 * Maps the existmenuitem table, which holds only a string primary key and has no DefaultField
 * base.
 */
using LinqToDB.Mapping;

namespace Nordabex.Database.Table
{
	[LinqToDB.Mapping.TableAttribute("existmenuitem")]
	public class ExistMenuItem : IEntity
	{
		[Indexed]
		[PrimaryKey, LinqToDB.Mapping.Column(IsPrimaryKey = true)]
		public string Id { get; set; }
	}
}
