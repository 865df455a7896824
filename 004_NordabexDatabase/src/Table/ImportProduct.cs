/*
 * Holds one row of the importproduct table for LinqToDB; the Id is an identity column that inserts
 * skip, so it is only known after the database has stored the row.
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
	[LinqToDB.Mapping.Table("importproduct")]
	public class ImportProduct : DefaultField, IEntity
	{
		// ImportProductId
        [PrimaryKey]
        [AutoIncrement]
        [LinqToDB.Mapping.Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
        public int Id { get; set; }

		// ImportProduct
        [LinqToDB.Mapping.Column] public String Remarks { get; set; }
        /// <summary>
        /// Type and Status are bare Int32 codes with no enum in this class, and both are written as
        /// 0 when left unset.
        /// </summary>
        [LinqToDB.Mapping.Column] public Int32 Type { get; set; }
        [LinqToDB.Mapping.Column] public Int32 RefPurchaseOrderId { get; set; }
        [LinqToDB.Mapping.Column] public String RefDocumentId { get; set; }
        [LinqToDB.Mapping.Column] public String VenderId { get; set; }
        [LinqToDB.Mapping.Column] public String TransferSource { get; set; }
        [LinqToDB.Mapping.Column] public Int32 TransferId { get; set; }
        [LinqToDB.Mapping.Column] public Int32 WarehouseId { get; set; }
        [LinqToDB.Mapping.Column] public Int32 Status { get; set; }

	}
}
