/*
 * Maps restauranttable. Id is the primary key but not an identity, so the caller chooses it, and
 * each row has a Name and a VIP flag.
 */
using System;
using LinqToDB.Mapping;

namespace Nordabex.Database.Table
{
    [Table(Name = "restauranttable")]
    public class RestaurantTable : DefaultField , IEntity
    {
        [PrimaryKey,Indexed]
        [Column(IsPrimaryKey = true)]
        public int Id { get; set; }
        [Column]
        public String Name { get; set; }
        [Column]
        public bool IsVIP { get; set; }
    }
}
