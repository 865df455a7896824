/*
 * Maps receiptsetting, one row per string Type key. It holds text for the logo and its size, the
 * header, three sub-headers, the title, the footer, and the two-column header and footer halves,
 * plus two bool flags.
 */
using System;

namespace Nordabex.Database.Table
{
    [LinqToDB.Mapping.Table("receiptsetting")]
    public class ReceiptSetting: DefaultField, IEntity
    {
        /// <summary>
        /// Type is supplied by the caller, not generated, so reading or updating a row needs the
        /// same Type value it was stored under.
        /// </summary>
        [PrimaryKey, LinqToDB.Mapping.Column(IsPrimaryKey = true)]
        public string Type { get; set; }

        [MaxLength(1_000_000)]
        [LinqToDB.Mapping.Column]
        public string Logo { get; set; }

        /// <summary>
        /// LogoSize is kept as text, not a number. PosDbContext's insert and update helpers write
        /// an empty string here when it is null.
        /// </summary>
        [LinqToDB.Mapping.Column]
        public string LogoSize { get; set; }

        [LinqToDB.Mapping.Column]
        public string Header { get; set; }

        [LinqToDB.Mapping.Column]
        public string SubHeader1 { get; set; }

        [LinqToDB.Mapping.Column]
        public string SubHeader2 { get; set; }

        [LinqToDB.Mapping.Column]
        public string SubHeader3 { get; set; }

        [LinqToDB.Mapping.Column]
        public string Title { get; set; }

        [LinqToDB.Mapping.Column]
        public string Footer { get; set; }

        [LinqToDB.Mapping.Column]
        public string TwoColumnHeaderLeft { get; set; }

        [LinqToDB.Mapping.Column]
        public string TwoColumnHeaderRight { get; set; }

        [LinqToDB.Mapping.Column]
        public string TwoColumnFooterLeft { get; set; }

        [LinqToDB.Mapping.Column]
        public string TwoColumnFooterRight { get; set; }
        [LinqToDB.Mapping.Column]
        public bool IsShowSlipNO { get; set; }
        [LinqToDB.Mapping.Column]
        public bool IsCustomReceiptDesign { get; set; }

    }

}
