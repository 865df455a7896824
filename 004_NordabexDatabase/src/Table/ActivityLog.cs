/*
 * Maps a row of the activitylog table; each property marked Column becomes a column of the same
 * name, and Description may hold up to 1000000 characters.
 */
using LinqToDB.Mapping;

namespace Nordabex.Database.Table
{
    [LinqToDB.Mapping.TableAttribute("activitylog")]
    public class ActivityLog : DefaultField ,IEntity
    {
        /// <summary>
        /// Identity column: inserts leave it out and the database assigns the number, so any value
        /// set on the object beforehand is not written.
        /// </summary>
        [PrimaryKey, AutoIncrement, LinqToDB.Mapping.Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
        public int Id { get; set; }
        [LinqToDB.Mapping.Column]
        public string Page { get; set; }
        [LinqToDB.Mapping.Column]
        public string Title { get; set; }
        [MaxLength(1000000)]
        [LinqToDB.Mapping.Column]
        public string Description { get; set; }
        [LinqToDB.Mapping.Column]
        public string ComputerName { get; set; }
        [LinqToDB.Mapping.Column]
        public bool ShowOnAdmin { get; set; }
    }
}
