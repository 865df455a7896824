/*
 * Maps purchaseordersetting as one purchase-order layout per Type: a logo, a header, two
 * description lines, a title, a condition heading and its text, and a custom-document flag.
 */
using LinqToDB.Mapping;
using System;

namespace Nordabex.Database.Table
{
    [Table(Name = "purchaseordersetting")]
    public class PurchaseOrderSetting : DefaultField, IEntity
    {
        /// <summary>
        /// Type is the caller-supplied key. Unlike the note setting tables, this class also
        /// inherits DefaultField.
        /// </summary>
        [Column(IsPrimaryKey = true),PrimaryKey]
        public String Type { get; set; }
        [Column, MaxLength(1000000)]
        public String Logo { get; set; }
        [Column]
        public String Header { get; set; }
        [Column]
        public String Description1 { get; set; }
        [Column]
        public String Description2 { get; set; }
        [Column]
        public String Title { get; set; }
        [Column]
        public String ConditionHeader { get; set; }
        [Column]
        public String ConditionDescription { get; set; }
        [Column]
        public bool IsCustomDocument { get; set; }
    }
}
