/*
 * Audit and deletion columns that the table entities inherit; a new instance starts with
 * LastUpdateBy as an empty string but CreateBy as null.
 */
using System;
using LinqToDB.Mapping;

namespace Nordabex.Database
{
    public class DefaultField
    {
        [Column]
        public DateTime LastUpdate { get; set; }

        [Column]
        public DateTime Create { get; set; }

        [Column]
        public string CreateBy { get; set; }

        [Column]
        public string LastUpdateBy { get; set; } = string.Empty;

        [Column]
        public bool IsDelete { get; set; }
    }
}
