/*
 * Maps restaurantrequestorder, a request from a table with its OrderId, integer Status and Token.
 * Four flags record POS acknowledgement, kitchen acknowledgement, printing, and being added to the
 * order.
 */
using System;
using LinqToDB.Mapping;

namespace Nordabex.Database.Table
{
    [Table(Name = "restaurantrequestorder")]
    public class RestaurantRequestOrder : DefaultField , IEntity
    {
        [PrimaryKey,Indexed,AutoIncrement]
        [Column(IsIdentity = true, SkipOnInsert = true,IsPrimaryKey = true)]
        public int Id { get; set; }
        [Column]
        public int TableId { get; set; }
        [Column]
        public int OrderId { get; set; }
        [Column]
        public int Status { get; set; }
        [Column]
        public String Token { get; set; }
        /// <summary>
        /// Each flag is its own column, so the four steps are tracked independently and in no
        /// enforced order.
        /// </summary>
        [Column]
        public bool IsPOSAcknowledge { get; set; }
        [Column]
        public bool IsKitchenAcknowledge { get; set; }
        [Column]
        public bool IsPrinted { get; set; }
        [Column]
        public bool IsAddedToOrder { get; set; }
    }
}
