/*
 * Maps the expensesaccountcategory table: a Name column plus an int Id that the database generates
 * and LinqToDB leaves out on insert.
 */
namespace Nordabex.Database.Table
{
    [LinqToDB.Mapping.Table("expensesaccountcategory")]
    public class ExpensesAccountCategory : DefaultField, IEntity
    {
        [PrimaryKey, LinqToDB.Mapping.Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
        [AutoIncrement]
        [Indexed]
        public int Id { get; set; }

        [LinqToDB.Mapping.Column]
        public string Name { get; set; }
    }
}
