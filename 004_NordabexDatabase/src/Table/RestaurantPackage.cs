/*
 * Maps restaurantpackage: a named, priced package with an image, effective and expiry dates, a
 * master product barcode and a OneofcafePackageId.
 */
using System;
using LinqToDB.Mapping;

namespace Nordabex.Database.Table
{
    [Table(Name = "restaurantpackage")]
    public class RestaurantPackage : DefaultField , IEntity
    {
        [Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true), Indexed, AutoIncrement,PrimaryKey]
        public int Id { get; set; }
        /// <summary>
        /// Image allows up to 1,000,000 characters.
        /// </summary>
        [Column, MaxLength(1000000)]
        public String Image { get; set; }
        /// <summary>
        /// Name is indexed and capped at 255 characters, but it is not unique.
        /// </summary>
        [Column, Indexed, MaxLength(255)]
        public String Name { get; set; }
        [Column]
        public double Price { get; set; }
        [Column]
        public DateTime EffectiveDate { get; set; }
        [Column]
        public DateTime ExpiryDate { get; set; }
        [Column , MaxLength(50)]
        public string MasterProductBarcode { get; set; }
        [Column]
        public int OneofcafePackageId { get; set; }
    }
}
