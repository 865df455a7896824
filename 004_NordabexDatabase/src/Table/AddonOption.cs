/*
 * Maps the addonoption table through LinqToDB, one row per named option under an addon item, with
 * its AdditionalPrice.
 */
using LinqToDB.Mapping;
namespace Nordabex.Database.Table
{
    [Table("addonoption")]
    public class AddonOption : DefaultField, IEntity
    {
        /// <summary>
        /// Id is an identity column. SkipOnInsert leaves it out of INSERT statements, so the
        /// database assigns it.
        /// </summary>
        [PrimaryKey]
        [Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
        [Indexed]
        [AutoIncrement]
        public int Id { get; set; }
        [Column]
        public int MenuAddonItemId { get; set; } // It mean id in table MenuAddonItem
        [Column]
        public string Name { get; set; }
        [Column]
        public double AdditionalPrice { get; set; }
    }
}
