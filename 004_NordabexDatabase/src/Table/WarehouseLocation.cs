/*
 * Maps warehouselocation rows with an identity Id, Code and Name. WarehouseId is a plain int
 * column with no association attribute linking it to Warehouse.
 */
namespace Nordabex.Database.Table
{
    [LinqToDB.Mapping.Table("warehouselocation")]
    public class WarehouseLocation : DefaultField, IEntity
    {
        [PrimaryKey, LinqToDB.Mapping.Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
        [AutoIncrement]
        [Indexed]
        public int Id { get; set; }

        [LinqToDB.Mapping.Column]
        public int WarehouseId { get; set; }

        [LinqToDB.Mapping.Column]
        public string Code { get; set; }

        [LinqToDB.Mapping.Column]
        public string Name { get; set; }

    }
}
