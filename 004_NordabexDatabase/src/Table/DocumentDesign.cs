/*
 * Maps a row of the documentdesign table: a named layout whose items are kept as one JSON string
 * of up to 1000000 characters, together with width, height, DPI, orientation, a dynamic-content
 * flag and a font name.
 */
using LinqToDB.Mapping;

namespace Nordabex.Database.Table {
    [LinqToDB.Mapping.TableAttribute("documentdesign")]
    public class DocumentDesign : DefaultField, IEntity {
        [PrimaryKey, AutoIncrement, LinqToDB.Mapping.Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
        public int Id { get; set; }
        [MaxLength(1000000)]
        [LinqToDB.Mapping.Column]
        public string ItemsJson { get; set; }
        [LinqToDB.Mapping.Column]
        public string Name { get; set; }
        /// <summary>
        /// Width, Height and Dpi are stored as given; this class does not convert between units.
        /// </summary>
        [LinqToDB.Mapping.Column]
        public double Width { get; set; }
        [LinqToDB.Mapping.Column]
        public double Height { get; set; }
        [LinqToDB.Mapping.Column]
        public double Dpi { get; set; }
        [LinqToDB.Mapping.Column]
        public bool IsLandscape { get; set; }
        [LinqToDB.Mapping.Column]
        public bool IsDynamicContent { get; set; }
        [LinqToDB.Mapping.Column]
        public string FontName { get; set; }
    }

}
