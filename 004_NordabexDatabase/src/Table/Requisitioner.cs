/*
 * Maps requisitioner, a person record keyed by a string Id of at most 15 characters. It holds
 * title, name, Tel, SSN, birth date, email, image, address, remarks, an Expire date and a TaxId.
 */
using System;
using LinqToDB.Mapping;

namespace Nordabex.Database.Table
{
    [Table(Name = "requisitioner")]
    public class Requisitioner : DefaultField, IEntity
    {
        /// <summary>
        /// Id is neither an identity nor generated, so the caller must supply a unique value within
        /// the 15-character cap.
        /// </summary>
        [Indexed, PrimaryKey]
        [Column(IsPrimaryKey = true)]
        [MaxLength(15)]
        public String Id { get; set; }
        /// <summary>
        /// Title is an int rather than text, so it stores a code, not a word.
        /// </summary>
        [Column]
        public int Title { get; set; }
        [Column, MaxLength(255)]
        public String FirstName { get; set; }
        [Column, MaxLength(255)]
        public String LastName { get; set; }
        [Column, MaxLength(15)]
        public String Tel { get; set; }
        [Column, MaxLength(13)]
        public String SSN { get; set; }
        [Column]
        public DateTime BirthDate { get; set; }
        [Column, MaxLength(50)]
        public String Email { get; set; }
        /// <summary>
        /// Image allows up to 1,000,000 characters, unlike the short capped text columns around it.
        /// </summary>
        [Column, MaxLength(1000000)]
        public string Image { get; set; }
        [Column, MaxLength(255)]
        public String Address { get; set; }
        [Column, MaxLength(50)]
        public String Remarks { get; set; }
        [Column]
        public DateTime Expire { get; set; }
        [Column]
        public String TaxId { get; set; }
    }
}
