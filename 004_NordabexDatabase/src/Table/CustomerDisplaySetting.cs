/*
 * Maps customerdisplaysetting rows, each tying a LayoutId to an ImageId, a VideoName and an
 * integer Position under a database-generated Id.
 */
using System;
using LinqToDB.Mapping;

namespace Nordabex.Database.Table
{
    [Table(Name = "customerdisplaysetting")]
    public class CustomerDisplaySetting : DefaultField , IEntity
    {
        [Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true), AutoIncrement,PrimaryKey]
        public int Id { get; set; }
        [Column]
        public int LayoutId { get; set; }
        [Column]
        public int ImageId { get; set; }
        [Column]
        public int Position { get; set; }
        [Column]
        public String VideoName { get; set; }
    }
}
