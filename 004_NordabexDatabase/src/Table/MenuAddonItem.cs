/*
 * Maps the menuaddonitem table through LinqToDB. Each row is a named item under the group given by
 * MenuAddonId, with an integer Type and an IsRequired flag.
 */
using LinqToDB.Mapping;
namespace Nordabex.Database.Table
{
    [Table("menuaddonitem")]
    public class MenuAddonItem : DefaultField, IEntity
    {
        [PrimaryKey]
        [Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
        [Indexed]
        [AutoIncrement]
        public int Id { get; set; }
        /// <summary>
        /// MenuAddonId holds the Id of the owning addon group.
        /// </summary>
        [Column]
        public int MenuAddonId { get; set; }
        [Column]
        public string Name { get; set; }
        [Column]
        public int Type { get; set; }
        /// <summary>
        /// IsRequired is a stored bool, so it is false unless set.
        /// </summary>
        [Column]
        public bool IsRequired { get; set; }
    }
}
