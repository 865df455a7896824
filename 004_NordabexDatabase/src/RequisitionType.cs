/*
 * Maps table requisitiontype; Id is a caller-set string key of at most 50 characters, not
 * generated, and must be unique because it is the primary key.
 */
using LinqToDB.Mapping;
using Nordabex.Database.Base;
using System;

namespace Nordabex.Database
{
    [Table(Name = "requisitiontype")]
    public class RequisitionType : DefaultField, IEntity
    {
        [Column(IsPrimaryKey = true), PrimaryKey, Indexed, MaxLength(50)]
        public String Id { get; set; }

        [Column, MaxLength(255)]
        public String Name { get; set; }

        [Column, MaxLength(255)]
        public String Remarks { get; set; }
    }
}
