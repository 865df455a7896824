/*
 * Maps the billingnotesetting table as one layout row per Type value: a logo and its size, header
 * and sub-header lines, a title, a footer, two-column header and footer pairs, three signing
 * titles and a custom-design flag. Unlike most tables here, it implements IEntity without the
 * DefaultField base.
 */
using System;
using LinqToDB.Mapping;

namespace Nordabex.Database.Table
{
    [Table(Name = "billingnotesetting")]
    public class BillingNoteSetting : IEntity
    {
        /// <summary>
        /// Type is a plain string primary key with no identity, so the caller supplies it and each
        /// Type value can hold only one row.
        /// </summary>
        [Column(IsPrimaryKey = true),PrimaryKey]
        public String Type { get; set; }
        /// <summary>
        /// Logo allows up to 1,000,000 characters, far more than any other column in this table.
        /// </summary>
        [Column, MaxLength(1000000)]
        public String Logo { get; set; }
        [Column]
        public String LogoSize { get; set; }
        [Column]
        public String Header { get; set; }
        [Column]
        public String SubHeader1 { get; set; }
        [Column]
        public String SubHeader2 { get; set; }
        [Column]
        public String SubHeader3 { get; set; }
        [Column]
        public String Title { get; set; }
        [Column]
        public String Footer { get; set; }
        [Column]
        public String TwoColumnHeaderLeft { get; set; }
        [Column]
        public String TwoColumnHeaderRight { get; set; }
        [Column]
        public String TwoColumnFooterLeft { get; set; }
        [Column]
        public String TwoColumnFooterRight { get; set; }
        [Column]
        public String SigningTitle1 { get; set; }
        [Column]
        public String SigningTitle2 { get; set; }
        [Column]
        public String SigningTitle3 { get; set; }
        [Column]
        public bool IsCustomReceiptDesign { get; set; }
    }
}
