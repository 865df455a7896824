/*
 * Maps a row of the notificationitem table: a message string and an int Type under an indexed,
 * database-generated Id.
 */
using LinqToDB.Mapping;
using System;

namespace Nordabex.Database.Table {
    [LinqToDB.Mapping.TableAttribute("notificationitem")]
    public class NotificationItem : DefaultField, IEntity {
        [Indexed]
        [PrimaryKey, AutoIncrement, LinqToDB.Mapping.Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
        public int Id { get; set; }
        [LinqToDB.Mapping.Column]
        public string Message { get; set; }
        [LinqToDB.Mapping.Column]
        public int Type { get; set; }
    }
}
