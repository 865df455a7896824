/*
 * Maps the shortmenuproduct table, which pairs an Id with a Barcode.
 */
using LinqToDB.Mapping;
namespace Nordabex.Database.Table
{
    [Table("shortmenuproduct")]
    public class ShortMenuProduct : DefaultField, IEntity
    {
        /// <summary>
        /// Id is a key with no identity, so the caller must supply it.
        /// </summary>
        [PrimaryKey]
        [Column(IsPrimaryKey = true)]
        public int Id { get; set; }
        [Column]
        public string Barcode { get; set; }
    }
}
