/*
 * Maps table expensesaccount: a named entry with a Price, a Date, a payment reference and remarks,
 * plus the Int32 codes PaymentType, Category, Type and VatType.
 */
using System;
using LinqToDB.Mapping;
using Nordabex.Database.Base;

namespace Nordabex.Database.Table
{
    [Table(Name = "expensesaccount")]
    public class ExpensesAccount : DefaultField, IEntity
    {
        [Column(SkipOnInsert = true, IsIdentity = true, IsPrimaryKey = true), PrimaryKey, AutoIncrement]
        public Int32 Id { get; set; }

        [Column]
        public String Name { get; set; }

        [Column]
        public Double Price { get; set; }

        /// <summary>
        /// These Int32 fields hold codes whose meanings this class does not define.
        /// </summary>
        [Column]
        public Int32 PaymentType { get; set; }

        [Column]
        public Int32 Category { get; set; }

        [Column]
        public String PaymentRef { get; set; }

        [Column]
        public String Remarks { get; set; }

        [Column]
        public DateTime Date { get; set; }

        [Column]
        public Int32 Type { get; set; }

        [Column]
        public Int32 VatType { get; set; }
    }
}
