/*
 * Maps requisitiondocumentsetting, keyed by a string Type. It holds receipt-style layout text
 * (logo and its size, header, sub-headers, title, footer, two-column halves), three signing titles
 * and an IsCustomReceiptDesign flag.
 */
using System;

namespace Nordabex.Database.Table
{
    /// <summary>
    /// Unlike the other setting tables here, it does not derive from DefaultField, so it has only
    /// the columns declared in this class.
    /// </summary>
    [LinqToDB.Mapping.Table("requisitiondocumentsetting")]
    public class RequisitionDocumentSetting : IEntity
    {
        [LinqToDB.Mapping.Column(IsPrimaryKey = true)]
        [PrimaryKey]
        public string Type { get; set; }

        [MaxLength(1_000_000)]
        [LinqToDB.Mapping.Column]
        public string Logo { get; set; }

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

        /// <summary>
        /// SigningTitle1 to SigningTitle3 are separate text columns. Null ones become empty strings
        /// when saved through PosDbContext's Insert or Update.
        /// </summary>
        [LinqToDB.Mapping.Column]
        public string SigningTitle1 { get; set; }

        [LinqToDB.Mapping.Column]
        public string SigningTitle2 { get; set; }

        [LinqToDB.Mapping.Column]
        public string SigningTitle3 { get; set; }
        [LinqToDB.Mapping.Column]
        public bool IsCustomReceiptDesign { get; set; }
    }
}
