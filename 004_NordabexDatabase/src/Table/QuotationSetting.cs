/*
 * Maps quotationsetting, one row per string Type key. It holds a Logo that MaxLength allows up to
 * 1_000_000, header, description, title and condition text, and an IsCustomDocument flag.
 */
using System;

namespace Nordabex.Database.Table
{
    [LinqToDB.Mapping.Table("quotationsetting")]
    public class QuotationSetting : DefaultField, IEntity
    {

        /// <summary>
        /// Not an identity: the caller supplies Type, and a second insert with the same value
        /// violates the primary key.
        /// </summary>
        [PrimaryKey, LinqToDB.Mapping.Column(IsPrimaryKey = true)]
        public string Type { get; set; }

        [MaxLength(1_000_000)]
        [LinqToDB.Mapping.Column]
        public string Logo { get; set; }

        [LinqToDB.Mapping.Column]
        public string Header { get; set; }

        [LinqToDB.Mapping.Column]
        public string Description1 { get; set; }

        [LinqToDB.Mapping.Column]
        public string Description2 { get; set; }

        [LinqToDB.Mapping.Column]
        public string Title { get; set; }

        [LinqToDB.Mapping.Column]
        public string ConditionHeader { get; set; }

        [LinqToDB.Mapping.Column]
        public string ConditionDescription { get; set; }
        [LinqToDB.Mapping.Column]
        public bool IsCustomDocument { get; set; }
    }
}
