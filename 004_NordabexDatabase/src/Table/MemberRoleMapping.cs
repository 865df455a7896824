/*
 * Maps a row of the memberrolemapping table, pairing an int MemberRoleId with a string MemberId;
 * only Id is a key, so duplicate pairs are not refused here.
 */
using LinqToDB.Mapping;

namespace Nordabex.Database.Table {
    [LinqToDB.Mapping.TableAttribute("memberrolemapping")]
    public class MemberRoleMapping : DefaultField, IEntity {
        [Indexed]
        [PrimaryKey, AutoIncrement, LinqToDB.Mapping.Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
        public int Id { get; set; }
        [LinqToDB.Mapping.Column]
        public int MemberRoleId { get; set; }
        [LinqToDB.Mapping.Column]
        public string MemberId { get; set; }
    }
}
