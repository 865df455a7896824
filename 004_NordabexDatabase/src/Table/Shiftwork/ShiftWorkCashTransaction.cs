/*
 * Maps shiftworkcashtransaction rows: identity Id, int ShiftWorkId, double Amount, int Type and
 * Remarks. On Sqlite, PosDbContext.TruncateSqlite issues a delete against this table.
 */
using System;

namespace Nordabex.Database.Table.Shiftwork
{
    [LinqToDB.Mapping.Table("shiftworkcashtransaction")]
    public class ShiftWorkCashTransaction : DefaultField, IEntity
    {
        [PrimaryKey, LinqToDB.Mapping.Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
        [AutoIncrement]
        [Indexed]
        public int Id { get; set; }

        [LinqToDB.Mapping.Column]
        public int ShiftWorkId { get; set; }

        [LinqToDB.Mapping.Column]
        public double Amount { get; set; }

        [LinqToDB.Mapping.Column]
        public int Type { get; set; }

        [LinqToDB.Mapping.Column]
        public string Remarks { get; set; }
    }
}
