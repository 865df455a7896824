/*
 * Maps productserial rows, each recording a SerialNumber for a Barcode. A row links to ImportId
 * and ImportDetailId, OrderId and OrderDetailId, RequisitionId and RequisitionItemId, and a
 * WarehouseId, and also holds a cost, an active flag and date, and a lost flag.
 */
using System;
using LinqToDB.Mapping;

namespace Nordabex.Database.Table
{
    [Table(Name = "productserial")]
    public class ProductSerial : DefaultField , IEntity
    {
        [Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true), AutoIncrement, PrimaryKey,Indexed]
        public int Id { get; set; }

        [Column]
        public int ImportId { get; set; }

        [Column]
        public int ImportDetailId { get; set; }

        [Column]
        public String Barcode { get; set; }

        [Column]
        public String SerialNumber { get; set; }

        /// <summary>
        /// These link ids are non-nullable ints, so a serial without an order or requisition still
        /// stores an integer, which is 0 unless the caller sets one.
        /// </summary>
        [Column]
        public int OrderId { get; set; }

        [Column]
        public int RequisitionId { get; set; }

        [Column]
        public int OrderDetailId { get; set; }

        [Column]
        public int RequisitionItemId { get; set; }

        [Column]
        public bool IsActive { get; set; }

        [Column]
        public double Cost { get; set; }

        /// <summary>
        /// Active is a DateTime column separate from the IsActive flag, so the two are stored
        /// independently.
        /// </summary>
        [Column]
        public DateTime Active { get; set; }

        [Column]
        public int WarehouseId { get; set; }

        [Column]
        public bool IsLostProduct { get; set; }
    }
}
