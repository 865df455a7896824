/*
 * Maps the producttransfer table through LinqToDB. It is the header of a transfer, with source and
 * destination names, their warehouse ids, a StatusId, remarks and a sync-failure flag.
 */
using LinqToDB.Mapping;

namespace Nordabex.Database.Table
{
    [Table("producttransfer")]
    public class ProductTransfer : DefaultField, IEntity
    {
        [PrimaryKey]
        [Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
        [AutoIncrement]
        public int Id { get; set; }
        /// <summary>
        /// Source and Destination are stored as strings beside their integer warehouse ids.
        /// </summary>
        [Column]
        public string Source { get; set; }
        [Column]
        public int SourceWarehouseId { get; set; }
        [Column]
        public string Destination { get; set; }
        [Column]
        public int DesWarehouseId { get; set; }
        /// <summary>
        /// StatusId is a string column, not an int.
        /// </summary>
        [Column]
        public string StatusId { get; set; }
        [Column]
        public string Remarks { get; set; }
        /// <summary>
        /// DesImportProductId holds an import key on the destination side.
        /// </summary>
        [Column]
        public int DesImportProductId { get; set; }
        /// <summary>
        /// IsSyncFail is stored on the row, so a failed sync stays visible.
        /// </summary>
        [Column]
        public bool IsSyncFail { get; set; }
    }
}
