/*
 * Row type for productunit: Name plus an int identity key that LinqToDB skips on insert.
 */
namespace Nordabex.Database.Table
{
    [LinqToDB.Mapping.Table("productunit")]
    public class ProductUnit : DefaultField, IEntity
    {
        [PrimaryKey, LinqToDB.Mapping.Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
        [AutoIncrement]
        [Indexed]
        public int Id { get; set; }

        [LinqToDB.Mapping.Column]
        public string Name { get; set; }
    }
}
