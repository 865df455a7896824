/*
 * Maps productcategory to a Name and an identity primary key Id that inserts omit and the database
 * fills.
 */
namespace Nordabex.Database.Table
{
    [LinqToDB.Mapping.Table("productcategory")]
    public class ProductCategory : DefaultField, IEntity
    {
        [LinqToDB.Mapping.Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
        [PrimaryKey]
        [Indexed]
        [AutoIncrement]
        public int Id { get; set; }

        [LinqToDB.Mapping.Column]
        public string Name { get; set; }
    }
}
