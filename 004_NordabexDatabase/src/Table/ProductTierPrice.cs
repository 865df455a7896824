/*
 * Maps the producttierprice table through LinqToDB. Each row gives a barcode's four price levels
 * for one quantity band and a member role.
 */
using LinqToDB.Mapping;

namespace Nordabex.Database.Table
{
    [Table("producttierprice")]
    public class ProductTierPrice : DefaultField, IEntity
    {
        [PrimaryKey]
        [Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
        [AutoIncrement]
        public int Id { get; set; }
        /// <summary>
        /// Barcode is indexed and refers to Product.Barcode.
        /// </summary>
        [Column, Indexed]
        public string Barcode { get; set; }
        [Column]
        public double RetailPrice { get; set; }
        [Column]
        public double WholesalePrice { get; set; }
        [Column]
        public double RetailPriceMember { get; set; }
        [Column]
        public double WholesalePriceMember { get; set; }
        /// <summary>
        /// MinQty and MaxQty bound the band as doubles, so a band such as 10 to 49.5 can be stored.
        /// </summary>
        [Column]
        public double MinQty { get; set; }
        [Column]
        public double MaxQty { get; set; }
        /// <summary>
        /// MemberRoleId is an int and defaults to 0 when not set.
        /// </summary>
        [Column]
        public int MemberRoleId { get; set; }
    }
}
