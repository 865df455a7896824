/*
 * Maps vendor rows keyed by a string Id. Each row holds an Image that MaxLength allows up to
 * 1_000_000, contact and tax details, remarks and payment terms.
 */
namespace Nordabex.Database.Table
{
    [LinqToDB.Mapping.Table("vendor")]
    public class Vendor : DefaultField, IEntity
    {
        /// <summary>
        /// No identity on Id, so every insert must set it.
        /// </summary>
        [LinqToDB.Mapping.Column(IsPrimaryKey = true)]
        [PrimaryKey]
        public string Id { get; set; }

        [MaxLength(1_000_000)]
        [LinqToDB.Mapping.Column]
        public string Image { get; set; }

        [LinqToDB.Mapping.Column]
        public string Name { get; set; }

        [LinqToDB.Mapping.Column]
        public string Address { get; set; }

        [LinqToDB.Mapping.Column]
        public string Tel { get; set; }

        [LinqToDB.Mapping.Column]
        public string Fax { get; set; }


        [LinqToDB.Mapping.Column]
        public string TaxId { get; set; }

        [LinqToDB.Mapping.Column]
        public string Email { get; set; }

        [LinqToDB.Mapping.Column]
        public string Remarks { get; set; }

        /// <summary>
        /// DueDate and CreditDay are text columns, not dates or numbers, so any arithmetic on them
        /// needs parsing first.
        /// </summary>
        [LinqToDB.Mapping.Column]
        public string DueDate { get; set; }

        [LinqToDB.Mapping.Column]
        public string CreditDay { get; set; }

        [LinqToDB.Mapping.Column]
        public string PaymentCondition { get; set; }

    }
}
