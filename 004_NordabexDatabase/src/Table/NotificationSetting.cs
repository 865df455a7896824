/*
 * Maps two notification tables. notificationsetting rows have a generated Id, a Name, an Enabled
 * flag and a Group, while linenotificationsetting rows are keyed directly by Name.
 */
using System;
using LinqToDB.Mapping;

namespace Nordabex.Database.Table
{
    [Table(Name = "notificationsetting")]
    public class NotificationSetting : DefaultField , IEntity
    {
        [Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true), Indexed, AutoIncrement,PrimaryKey]
        public int Id { get; set; }
        [Column]
        public String Name { get; set; }
        [Column]
        public bool Enabled { get; set; }
        [Column]
        public String Group { get; set; }
    }

    [Table(Name = "linenotificationsetting")]
    public class LineNotificationSetting : DefaultField, IEntity
    {
        /// <summary>
        /// Name is the primary key here, so each name has at most one Enabled row. In
        /// notificationsetting, by contrast, names can repeat under different Ids.
        /// </summary>
        [Column(IsPrimaryKey = true),PrimaryKey]
        public String Name { get; set; }
        [Column]
        public bool Enabled { get; set; }
    }
}
