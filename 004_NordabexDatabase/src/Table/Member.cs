/*
 * Maps a row of the member table: a caller-keyed record with contact details, point balances, a
 * level, an expiry date, tax and shipping data, and a credit limit.
 */
using LinqToDB.Mapping;
using System;

namespace Nordabex.Database.Table {
    [LinqToDB.Mapping.TableAttribute("member")]
    public class Member : DefaultField, IEntity {
        /// <summary>
        /// Indexed string key of at most 15 characters that is not generated, so the caller must
        /// set it before insert.
        /// </summary>
        [Indexed]
        [PrimaryKey, MaxLength(15), LinqToDB.Mapping.Column(IsPrimaryKey = true)]
        public string Id { get; set; }
        [LinqToDB.Mapping.Column]
        public int Title { get; set; }
        [MaxLength(255)]
        [LinqToDB.Mapping.Column]
        public string FirstName { get; set; }
        [MaxLength(255)]
        [LinqToDB.Mapping.Column]
        public string LastName { get; set; }
        [MaxLength(255)]
        [LinqToDB.Mapping.Column]
        public string Tel { get; set; }
        /// <summary>
        /// SSN is capped at 13 characters and Remarks at 50, much tighter than the 255 used for
        /// names, phone and addresses.
        /// </summary>
        [MaxLength(13)]
        [LinqToDB.Mapping.Column]
        public string SSN { get; set; }
        [LinqToDB.Mapping.Column]
        public DateTime BirthDate { get; set; }
        [MaxLength(50)]
        [LinqToDB.Mapping.Column]
        public string Email { get; set; }
        /// <summary>
        /// Image may hold up to 1000000 characters.
        /// </summary>
        [LinqToDB.Mapping.Column]
        [MaxLength(1000000)]
        public string Image { get; set; }
        [MaxLength(255)]
        [LinqToDB.Mapping.Column]
        public string Address { get; set; }
        [MaxLength(50)]
        [LinqToDB.Mapping.Column]
        public string Remarks { get; set; }
        /// <summary>
        /// Point and ScrapPoint are separate doubles; nothing here moves value between them.
        /// </summary>
        [LinqToDB.Mapping.Column]
        public double Point { get; set; }
        [LinqToDB.Mapping.Column]
        public int Level { get; set; }
        [LinqToDB.Mapping.Column]
        public double ScrapPoint { get; set; }
        [LinqToDB.Mapping.Column]
        public DateTime Expire { get; set; }
        [LinqToDB.Mapping.Column]
        public string TaxId { get; set; }
        [MaxLength(255)]
        [LinqToDB.Mapping.Column]
        public string ShippingAddress { get; set; }
        [LinqToDB.Mapping.Column]
        public double CreditLimit { get; set; }
        [LinqToDB.Mapping.Column]
        public int EntityType { get; set; }
    }
}
