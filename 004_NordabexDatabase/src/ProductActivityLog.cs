/*
 * Maps table productactivitylog: each row holds a Barcode with OldData and NewData text, a numeric
 * Type, the host name, page, entity id and warehouse.
 */
using LinqToDB.Mapping;
using Nordabex.Database.Base;
using System;

namespace Nordabex.Database
{
    [Table(Name = "productactivitylog")]
    public class ProductActivityLog : DefaultField, IEntity
    {
        [Column(SkipOnInsert = true, IsIdentity = true, IsPrimaryKey = true), PrimaryKey, AutoIncrement]
        public Int32 Id { get; set; }

        [Column]
        public String Barcode { get; set; }

        [Column]
        public String OldData { get; set; }

        [Column]
        public String NewData { get; set; }

        [Column]
        public Int32 Type { get; set; }

        [Column]
        public String HostName { get; set; }

        [Column]
        public String Page { get; set; }

        /// <summary>
        /// EntityId is a string column, unlike the Int32 Id and WarehouseId.
        /// </summary>
        [Column]
        public String EntityId { get; set; }

        [Column]
        public Int32 WarehouseId { get; set; }
    }
}
