/*
 * Maps a row of the labeldesigntemplate table: a named label size with width, height and DPI as
 * doubles, and its items kept as a JSON string of up to 1000000 characters.
 */
using LinqToDB.Mapping;

namespace Nordabex.Database.Table {

    [LinqToDB.Mapping.TableAttribute("labeldesigntemplate")]
    public class LabelDesignTemplate : DefaultField, IEntity {
        [PrimaryKey, AutoIncrement, LinqToDB.Mapping.Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
        public int Id { get; set; }
        [LinqToDB.Mapping.Column]
        public string Name { get; set; }
        [LinqToDB.Mapping.Column]
        public double Width { get; set; }
        [LinqToDB.Mapping.Column]
        public double Height { get; set; }
        [LinqToDB.Mapping.Column]
        public double Dpi { get; set; }
        [LinqToDB.Mapping.Column]
        [MaxLength(1000000)]
        public string ItemsJson { get; set; }
    }
}
