/*
 * Maps the producttransferitem table through LinqToDB. Each row is one barcode line of the
 * transfer given by TransferId, with transferred and imported quantities, cost, VAT type and
 * warehouse placement.
 */
using LinqToDB.Mapping;

namespace Nordabex.Database.Table
{
    [Table("producttransferitem")]
    public class ProductTransferItem : DefaultField, IEntity
    {
        [PrimaryKey]
        [Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
        [AutoIncrement]
        public int Id { get; set; }
        /// <summary>
        /// TransferId holds the Id of the owning ProductTransfer row.
        /// </summary>
        [Column]
        public int TransferId { get; set; }
        [Column]
        public string Barcode { get; set; }
        [Column]
        public double TransferQty { get; set; }
        [Column]
        public double Cost { get; set; }
        [Column]
        public int VatType { get; set; }
        /// <summary>
        /// ImportedQty is stored apart from TransferQty, so a partial import leaves the two values
        /// different.
        /// </summary>
        [Column]
        public double ImportedQty { get; set; }
        /// <summary>
        /// ImportProductIds and ImportProductsQty are single string columns, so any list of import
        /// references and quantities has to be written as text.
        /// </summary>
        [Column]
        public string ImportProductIds { get; set; }
        [Column]
        public string ImportProductsQty { get; set; }
        [Column]
        public int SourceWarehouseId { get; set; }
        [Column]
        public int DesWarehouseLocationId { get; set; }
    }
}
