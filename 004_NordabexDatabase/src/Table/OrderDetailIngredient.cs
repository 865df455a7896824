/*
 * Maps a row of the orderdetailingredient table, recording a barcode with a double SetPoint and
 * Cost against an order detail and an order.
 */
using LinqToDB.Mapping;

namespace Nordabex.Database.Table {
    [LinqToDB.Mapping.TableAttribute("orderdetailingredient")]
    public class OrderDetailIngredient : DefaultField, IEntity {
        [Indexed]
        [PrimaryKey, AutoIncrement, LinqToDB.Mapping.Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
        public int Id { get; set; }
        /// <summary>
        /// OrderDetailId is indexed, unlike OrderId, so lookups by order detail can use the index.
        /// </summary>
        [Indexed]
        [LinqToDB.Mapping.Column]
        public int OrderDetailId { get; set; }
        [LinqToDB.Mapping.Column]
        public int OrderId { get; set; }
        [LinqToDB.Mapping.Column]
        public string Barcode { get; set; }
        [LinqToDB.Mapping.Column]
        public double SetPoint { get; set; }
        [LinqToDB.Mapping.Column]
        public double Cost { get; set; }
    }
}
