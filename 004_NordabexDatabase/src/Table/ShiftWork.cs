/*
 * Maps shiftwork, one row per shift with a database-generated Id. Each row holds the cashier id,
 * open and close times and remarks, opening and closing cash, expected money, sale total, added
 * and deducted totals, and close and right-money flags.
 */
using System;

namespace Nordabex.Database.Table
{
    [LinqToDB.Mapping.Table("shiftwork")]
    public class ShiftWork : DefaultField, IEntity
    {
        [PrimaryKey, LinqToDB.Mapping.Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
        [AutoIncrement]
        [Indexed]
        public int Id { get; set; }

        [LinqToDB.Mapping.Column]
        public string CashierId { get; set; }

        [LinqToDB.Mapping.Column]
        public bool Isclose { get; set; }

        [LinqToDB.Mapping.Column]
        public DateTime Open { get; set; }

        /// <summary>
        /// Close is a non-nullable DateTime, so a shift that is still open holds a value anyway;
        /// new objects start at DateTime.MinValue.
        /// </summary>
        [LinqToDB.Mapping.Column]
        public DateTime Close { get; set; }

        [LinqToDB.Mapping.Column]
        public double OpenMoney { get; set; }

        [LinqToDB.Mapping.Column]
        public double CloseMoney { get; set; }

        [LinqToDB.Mapping.Column]
        public string RemarkOpen { get; set; }

        [LinqToDB.Mapping.Column]
        public string RemarkClose { get; set; }

        [LinqToDB.Mapping.Column]
        public bool IsRightMoney { get; set; }

        [LinqToDB.Mapping.Column]
        public double ExpectMoney { get; set; }

        [LinqToDB.Mapping.Column]
        public double SalePrice { get; set; }

        [LinqToDB.Mapping.Column]
        public double TotalAddMoney { get; set; }

        [LinqToDB.Mapping.Column]
        public double TotalDeductMoney { get; set; }
    }
}
