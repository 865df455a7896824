/*
 * Maps "recyclebin" rows, which record an entity by a group string and an id string, with a
 * free-text note.
 */
namespace Nordabex.Database.Table
{
    [LinqToDB.Mapping.TableAttribute("recyclebin")]
    public class RecycleBin : DefaultField, IEntity
    {
        [LinqToDB.Mapping.ColumnAttribute(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
        [PrimaryKey]
        [Indexed]
        [AutoIncrement]
        public int Id { get; set; }

        #region New Column

        [LinqToDB.Mapping.ColumnAttribute]
        public string KeyGroup { get; set; }

        /// <summary>
        /// A string, so ids of any type fit; an int id must be converted to text before it is
        /// stored or matched.
        /// </summary>
        [LinqToDB.Mapping.ColumnAttribute]
        public string EntityId { get; set; }

        [LinqToDB.Mapping.ColumnAttribute]
        public string Note { get; set; }

        #endregion New Column
    }
}
