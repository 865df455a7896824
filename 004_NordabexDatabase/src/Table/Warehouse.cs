/*
 * Maps warehouse rows: a database-generated int Id plus Code, Name, Location, Remarks and an int
 * StockManagementType whose values this class does not name.
 */
namespace Nordabex.Database.Table
{
    [LinqToDB.Mapping.Table("warehouse")]
    public class Warehouse : DefaultField, IEntity
    {
        [PrimaryKey, LinqToDB.Mapping.Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
        [AutoIncrement]
        [Indexed]
        public int Id { get; set; }

        [LinqToDB.Mapping.Column]
        public string Code { get; set; }

        [LinqToDB.Mapping.Column]
        public string Name { get; set; }

        /// <summary>
        /// Same column name and int type as Setting.StockManagementType, but stored per warehouse.
        /// </summary>
        [LinqToDB.Mapping.Column]
        public int StockManagementType { get; set; }

        [LinqToDB.Mapping.Column]
        public string Location { get; set; }

        [LinqToDB.Mapping.Column]
        public string Remarks { get; set; }
    }
}
