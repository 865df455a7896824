/*
 * Maps a row of the memberrole table: a name and remarks under an indexed, database-generated int
 * Id.
 */
using LinqToDB.Mapping;
using System;

namespace Nordabex.Database.Table
{
	[LinqToDB.Mapping.TableAttribute("memberrole")]
	public class MemberRole : DefaultField,IEntity
	{
		[Indexed]
		[PrimaryKey, AutoIncrement, LinqToDB.Mapping.Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
        public int Id { get; set; }
        [LinqToDB.Mapping.Column]
        public string Name { get; set; }
        [LinqToDB.Mapping.Column]
        public String Remarks { get; set; }

    }
}
