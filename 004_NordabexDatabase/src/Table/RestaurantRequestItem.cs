/*
 * Maps restaurantrequestitem, the lines of a request. Each line ties a RequestId to a barcode,
 * quantity, price and an add-on flag with its AddonValues string.
 */
using System;
using LinqToDB.Mapping;

namespace Nordabex.Database.Table
{
    [Table(Name = "restaurantrequestitem")]
    public class RestaurantRequestItem : DefaultField , IEntity
    {
        [Indexed,PrimaryKey,AutoIncrement]
        [Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
        public int Id { get; set; }
        [Column]
        public int RequestId { get; set; }
        [Column]
        public String Barcode { get; set; }
        [Column]
        public double Qty { get; set; }
        [Column]
        public double Price { get; set; }
        [Column]
        public bool IsAddon { get; set; }
        /// <summary>
        /// AddonValues is one string column, so several add-on values share it in whatever text
        /// form the writer uses.
        /// </summary>
        [Column]
        public String AddonValues { get; set; }
    }
}
