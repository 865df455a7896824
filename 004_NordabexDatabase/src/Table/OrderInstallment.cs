/*
 * Holds the orderinstallment table for LinqToDB and adds order-level payment columns to those it
 * inherits from Installment; unlike the other tables here, it declares no Id of its own and does
 * not list IEntity directly.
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
	[LinqToDB.Mapping.Table("orderinstallment")]
	public class OrderInstallment : Installment
	{
		// OrderInstallment
        [LinqToDB.Mapping.Column] public String Quotation { get; set; }
        [LinqToDB.Mapping.Column] public Double GetMoney { get; set; }
        [LinqToDB.Mapping.Column] public Int32 TemplateId { get; set; }
        [LinqToDB.Mapping.Column] public Double Price { get; set; }
        [LinqToDB.Mapping.Column] public Int32 PaymentType { get; set; }
        [LinqToDB.Mapping.Column] public Int32 OrderId { get; set; }
        [LinqToDB.Mapping.Column] public Double TotalPrice { get; set; }
        [LinqToDB.Mapping.Column] public Int32 ShiftWorkId { get; set; }
        [LinqToDB.Mapping.Column] public Int32 InstallmentType { get; set; }
        [LinqToDB.Mapping.Column] public Double RefundAmount { get; set; }
        [LinqToDB.Mapping.Column] public Double EditBillAmount { get; set; }
        /// <summary>
        /// IsArchivedOrder and ArchivedOrderId sit beside OrderId and are repeated on
        /// OrderInstallmentDetail; a Boolean left unset is written as false.
        /// </summary>
        [LinqToDB.Mapping.Column] public Boolean IsArchivedOrder { get; set; }
        [LinqToDB.Mapping.Column] public Int32 ArchivedOrderId { get; set; }

	}
}
