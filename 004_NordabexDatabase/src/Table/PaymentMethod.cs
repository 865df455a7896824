/*
 * Maps the paymentmethod table: one Name per row under an integer Id that the database generates
 * on insert.
 */
using LinqToDB.Mapping;
using System;

namespace Nordabex.Database.Table
{
    [Table(Name = "paymentmethod")]
    public class PaymentMethod : DefaultField , IEntity
    {
        [Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true), PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        [Column]
        public String Name { get; set; }
    }
}
