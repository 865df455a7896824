/*
 * Maps the packageproductmapping table through LinqToDB. It links a PackageId to product barcodes,
 * with an override price, per-person and per-request quantity limits, and a display order.
 */
using LinqToDB.Mapping;

namespace Nordabex.Database.Table
{
    /// <summary>
    /// Table name that LinqToDB uses for this class.
    /// </summary>
    [Table("packageproductmapping")]
    public class PackageProductMapping : DefaultField, IEntity
    {
        [PrimaryKey]
        [Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
        [Indexed]
        [AutoIncrement]
        public int Id { get; set; }
        [Column]
        public int PackageId { get; set; }
        /// <summary>
        /// The MaxLength of 50 matches Product.Barcode, so any product key fits here.
        /// </summary>
        [Column, MaxLength(50)]
        public string Barcode { get; set; }
        /// <summary>
        /// OverridePrice is a double with no nullable form, so an unset row stores 0.
        /// </summary>
        [Column]
        public double OverridePrice { get; set; }
        /// <summary>
        /// Both limits are plain ints and default to 0 when not set.
        /// </summary>
        [Column]
        public int MaxQtyPerPerson { get; set; }
        [Column]
        public int MaxQtyPerRequest { get; set; }
        [Column]
        public int DisplayOrder { get; set; }
    }
}
