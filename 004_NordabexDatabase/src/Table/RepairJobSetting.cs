/*
 * Maps repairjobsetting with the same column set as QuotationSetting: string Type key, long Logo,
 * header, two descriptions, title, condition text and IsCustomDocument.
 */
using System;

namespace Nordabex.Database.Table
{
    [LinqToDB.Mapping.Table("repairjobsetting")]
    public class RepairJobSetting : DefaultField, IEntity
    {
        /// <summary>
        /// Primary key without identity, so each Type value can exist only once and must be set by
        /// the caller.
        /// </summary>
        [LinqToDB.Mapping.Column(IsPrimaryKey = true)]
        [PrimaryKey]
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
