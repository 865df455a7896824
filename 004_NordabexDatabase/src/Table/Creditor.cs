/*
 * Maps a row of the creditor table, recording debt, paid and total amounts, a type, vendor and
 * document references, due and payment dates, remarks and a purchase order id.
 */
using LinqToDB.Mapping;
using System;

namespace Nordabex.Database.Table
{
    [LinqToDB.Mapping.TableAttribute("creditor")]
	public class Creditor : DefaultField,IEntity
	{
        [PrimaryKey, AutoIncrement, LinqToDB.Mapping.Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
		public int Id { get; set; }
        /// <summary>
        /// TotalDept, TotalPaid and Total are separate stored doubles; this class derives none of
        /// them from the others, so each is saved exactly as set.
        /// </summary>
        [LinqToDB.Mapping.Column]
        public double TotalDept { get; set; }
        [LinqToDB.Mapping.Column]
        public double TotalPaid { get; set; }
        [LinqToDB.Mapping.Column]
        public double Total { get; set; }
        [LinqToDB.Mapping.Column]
        public int Type { get; set; }
        [LinqToDB.Mapping.Column]
        public string RefDocumentId { get; set; }
		[LinqToDB.Mapping.Column]
		public string VendorId { get; set; }
        [LinqToDB.Mapping.Column]
        public DateTime DueDate { get; set; }
        [LinqToDB.Mapping.Column]
        public DateTime PaymentDate { get; set; }
        [LinqToDB.Mapping.Column]
        public String Remarks { get; set; }
        [LinqToDB.Mapping.Column]
        public int PurchaseOrderId { get; set; }
	}
}
