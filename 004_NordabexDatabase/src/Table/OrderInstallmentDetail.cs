/*
 * Holds the orderinstallmentdetail table for LinqToDB. Each row belongs to an OrderInstallment
 * through OrderInstallmentId and carries the part number, percent, period, due date and payment
 * state of one part. Its Id is generated by the database, skipped on insert and also marked
 * Indexed.
 */
using System;
using System.Linq.Expressions;
using LinqToDB;
using LinqToDB.Common;
using LinqToDB.Configuration;
using LinqToDB.Data;
using LinqToDB.Mapping;




namespace Nordabex.Database.Table
{
	[LinqToDB.Mapping.Table("orderinstallmentdetail")]
	public class OrderInstallmentDetail : DefaultField, IEntity
	{
		// OrderInstallmentDetailId
        [LinqToDB.Mapping.Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
        [Indexed]
        [AutoIncrement]
        [PrimaryKey]
        public int Id { get; set; }

		
		// OrderInstallmentDetail
        [LinqToDB.Mapping.Column] public Int32 OrderInstallmentId { get; set; }
        [LinqToDB.Mapping.Column] public Int32 Part { get; set; }
        [LinqToDB.Mapping.Column] public Double Percent { get; set; }
        [LinqToDB.Mapping.Column] public Int32 Period { get; set; }
        [LinqToDB.Mapping.Column] public Int32 PeriodType { get; set; }
        /// <summary>
        /// DueDate and PaymentDate are non-nullable DateTime values, so PaymentDate holds
        /// DateTime.MinValue on any row where the caller did not set it; IsPayment is a separate
        /// column and is not derived from either date here.
        /// </summary>
        [LinqToDB.Mapping.Column] public DateTime DueDate { get; set; }
        [LinqToDB.Mapping.Column] public DateTime PaymentDate { get; set; }
        [LinqToDB.Mapping.Column] public Double GetMoney { get; set; }
        [LinqToDB.Mapping.Column] public String Quotation { get; set; }
        [LinqToDB.Mapping.Column] public Double Price { get; set; }
        [LinqToDB.Mapping.Column] public Double RefundAmount { get; set; }
        [LinqToDB.Mapping.Column] public Boolean IsPayment { get; set; }
        [LinqToDB.Mapping.Column] public Int32 ShiftWorkId { get; set; }
        [LinqToDB.Mapping.Column] public Int32 PaymentType { get; set; }
        [LinqToDB.Mapping.Column] public Boolean IsArchivedOrder { get; set; }
        [LinqToDB.Mapping.Column] public Int32 ArchivedOrderId { get; set; }

	}
}
