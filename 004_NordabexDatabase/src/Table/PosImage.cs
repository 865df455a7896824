/*
 * Maps a row of the posimage table, holding one image as a Base64 string of up to 1000000
 * characters under a generated Id.
 */
using LinqToDB.Mapping;

namespace Nordabex.Database.Table {
    [LinqToDB.Mapping.TableAttribute("posimage")]
    public class PosImage : DefaultField, IEntity {
        [PrimaryKey, AutoIncrement, LinqToDB.Mapping.Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
        public int Id { get; set; }
        [LinqToDB.Mapping.Column]
        [MaxLength(1000000)]
        public string Base64Data { get; set; }
    }
}
