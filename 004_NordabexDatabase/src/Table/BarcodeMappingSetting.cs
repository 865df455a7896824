/*
 * Maps the barcodemappingsetting table, where each row pairs a Sources string with a Destination
 * string under an integer Id that the database generates.
 */
using LinqToDB.Mapping;
using System;

namespace Nordabex.Database.Table
{
    [Table(Name = "barcodemappingsetting")]
    public class BarcodeMappingSetting : DefaultField , IEntity
    {
        [Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true), PrimaryKey, AutoIncrement,Indexed]
        public int Id { get; set; }
        [Column]
        public String Sources { get; set; }
        [Column]
        public String Destination { get; set; }
    }
}
