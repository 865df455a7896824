/*
 * Maps reservedtable rows, each holding a TableId with remarks, Tel, an Expired time and an
 * integer Status under a generated Id.
 */
using System;
using LinqToDB.Mapping;

namespace Nordabex.Database.Table
{
    [Table(Name = "reservedtable")]
    public class ReservedTable : DefaultField , IEntity
    {
        [Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true), PrimaryKey, Indexed, AutoIncrement]
        public int Id { get; set; }
        [Column]
        public int TableId { get; set; }
        [Column]
        public String Remarks { get; set; }
        [Column]
        public String Tel { get; set; }
        [Column]
        public DateTime Expired { get; set; }
        /// <summary>
        /// Status is a bare int, and its codes are not defined in this class.
        /// </summary>
        [Column]
        public int Status { get; set; }
    }
}
