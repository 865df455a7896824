/*
 * Maps the menuaddon table, a named addon group with a database-generated Id.
 */
using LinqToDB.Mapping;
namespace Nordabex.Database.Table
{
    [Table("menuaddon")]
    public class MenuAddon : DefaultField, IEntity
    {
        /// <summary>
        /// Identity key that the database assigns on insert.
        /// </summary>
        [PrimaryKey]
        [Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
        [Indexed]
        [AutoIncrement]
        public int Id { get; set; }
        [Column]
        public string Name { get; set; }
    }
}
