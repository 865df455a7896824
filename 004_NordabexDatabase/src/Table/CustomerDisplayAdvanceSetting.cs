/*
 * Maps customerdisplayadvancesetting rows: per-layout font sizes for the summary and item lines, a
 * ClearDisplayInSec value and a welcome message, each row keyed by a generated Id.
 */
using System;
using LinqToDB.Mapping;

namespace Nordabex.Database.Table
{
    [Table(Name = "customerdisplayadvancesetting")]
    public class CustomerDisplayAdvanceSetting : DefaultField , IEntity
    {
        /// <summary>
        /// IsIdentity with SkipOnInsert leaves Id out of inserts, so the database assigns it.
        /// </summary>
        [Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true), AutoIncrement, PrimaryKey]
        public int Id { get; set; }
        [Column]
        public int LayoutId { get; set; }
        [Column]
        public int SummaryFontSize { get; set; }
        [Column]
        public int ProductItemFontSize { get; set; }
        [Column]
        public int ClearDisplayInSec { get; set; }
        [Column]
        public String WelcomeMessage { get; set; }
    }
}
