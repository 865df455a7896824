/*
 * Maps table pagingname, pairing a PageNumber with a Name and a Type text, plus the inherited
 * audit and deletion columns.
 */
using LinqToDB.Mapping;
using Nordabex.Database.Base;
using System;

namespace Nordabex.Database
{
    [Table(Name = "pagingname")]
    public class PagingName : DefaultField, IEntity
    {
        /// <summary>
        /// Database-generated and left out of inserts.
        /// </summary>
        [Column(SkipOnInsert = true, IsIdentity = true, IsPrimaryKey = true), PrimaryKey, AutoIncrement]
        [Indexed]
        public Int32 Id { get; set; }

        [Column]
        public Int32 PageNumber { get; set; }

        [Column]
        public String Name { get; set; }

        [Column]
        public String Type { get; set; }
    }
}
