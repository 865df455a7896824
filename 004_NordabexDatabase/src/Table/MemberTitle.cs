/*
 * Row type for membertitle, pairing a database-generated identity Id, skipped on insert, with a
 * Name column.
 */
namespace Nordabex.Database.Table
{
    [LinqToDB.Mapping.Table("membertitle")]
    public class MemberTitle : DefaultField, IEntity
    {
        [PrimaryKey, LinqToDB.Mapping.Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
        [AutoIncrement]
        [Indexed]
        public int Id { get; set; }

        [LinqToDB.Mapping.Column]
        public string Name { get; set; }
    }
}
