/*
 * Maps restaurantprinteditem, which records a Barcode and Qty against a TableId under a generated
 * Id.
 */
using System;
using LinqToDB.Mapping;

namespace Nordabex.Database.Table
{
    [Table(Name = "restaurantprinteditem")]
    public class RestaurantPrintedItem : DefaultField , IEntity
    {
        [Indexed,PrimaryKey,AutoIncrement]
        [Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
        public int Id { get; set; }
        [Column]
        public int TableId { get; set; }
        [Column]
        public String Barcode { get; set; }
        /// <summary>
        /// Qty is a double, so fractional quantities fit.
        /// </summary>
        [Column]
        public double Qty { get; set; }
    }
}
