/*
 * Maps a row of the creditorPayment table, whose name keeps its capital P; each row records an
 * amount, a payment date and remarks against an int CreditorId.
 */
using LinqToDB.Mapping;
using System;

namespace Nordabex.Database.Table {
    [LinqToDB.Mapping.TableAttribute("creditorPayment")]
    public class CreditorPayment : DefaultField, IEntity {
        [PrimaryKey, AutoIncrement, LinqToDB.Mapping.Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
        public int Id { get; set; }
        [LinqToDB.Mapping.Column]
        public int CreditorId { get; set; }
        [LinqToDB.Mapping.Column]
        public double Amount { get; set; }
        [LinqToDB.Mapping.Column]
        public DateTime PaymentDate { get; set; }
        [LinqToDB.Mapping.Column]
        public string Remarks { get; set; }
    }
}
