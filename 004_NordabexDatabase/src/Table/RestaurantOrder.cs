/*
 * Maps restaurantorder rows that tie a TableId to an OrderId. Each row has start, close and expiry
 * times, an integer Status, remarks, a Token string and a PackageId.
 */
using System;
using LinqToDB.Mapping;

namespace Nordabex.Database.Table
{
    [Table(Name = "restaurantorder")]
    public class RestaurantOrder : DefaultField , IEntity
    {
        [Indexed,PrimaryKey,AutoIncrement]
        [Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
        public int Id { get; set; }
        [Column]
        public int TableId { get; set; }
        [Column]
        public int OrderId { get; set; }
        /// <summary>
        /// Start, Close and Expired are non-nullable DateTime, so a row whose order is still open
        /// must still store some value in Close.
        /// </summary>
        [Column]
        public DateTime Start { get; set; }
        [Column]
        public DateTime Close { get; set; }
        [Column]
        public DateTime Expired { get; set; }
        [Column]
        public int Status { get; set; }
        [Column]
        public String Remarks { get; set; }
        [Column]
        public String Token { get; set; }
        [Column]
        public int PackageId { get; set; }
    }
}
