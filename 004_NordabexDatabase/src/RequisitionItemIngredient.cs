/*
 * Maps table requisitionitemingredient: a Barcode with SetPoint and Cost as doubles and a
 * warehouse, linked to both a requisition item and a requisition.
 */
using LinqToDB.Mapping;
using Nordabex.Database.Base;
using System;

namespace Nordabex.Database
{
    [Table(Name = "requisitionitemingredient")]
    public class RequisitionItemIngredient : DefaultField, IEntity
    {
        [Column(SkipOnInsert = true, IsIdentity = true, IsPrimaryKey = true), PrimaryKey, AutoIncrement]
        [Indexed]
        public Int32 Id { get; set; }

        /// <summary>
        /// Of the two links, only RequisitionItemId carries the Indexed marker.
        /// </summary>
        [Indexed]
        [Column]
        public Int32 RequisitionItemId { get; set; }

        [Column]
        public Int32 RequisitionId { get; set; }

        [Column]
        public String Barcode { get; set; }

        [Column]
        public Double SetPoint { get; set; }

        [Column]
        public Double Cost { get; set; }

        [Column]
        public Int32 WarehouseId { get; set; }
    }
}
