/*
 * Maps table orderitemaddon: one add-on on an order item, linked through OrderItemId and
 * MenuAddonItemId, with a label, values text and an extra price.
 */
using LinqToDB.Mapping;
using Nordabex.Database.Base;
using System;

namespace Nordabex.Database
{
    [Table(Name = "orderitemaddon")]
    public class OrderItemAddon : DefaultField, IEntity
    {
        /// <summary>
        /// Generated by the database; SkipOnInsert leaves Id out of inserts, so a value set
        /// beforehand is not written.
        /// </summary>
        [Column(SkipOnInsert = true, IsIdentity = true, IsPrimaryKey = true), PrimaryKey, AutoIncrement]
        [Indexed]
        public Int32 Id { get; set; }

        [Column]
        public Int32 OrderItemId { get; set; }


        [Column]
        public Int32 MenuAddonItemId { get; set; }

        [Column]
        public String Label { get; set; }

        [Column]
        public String Values { get; set; }

        [Column]
        public Double AdditionalPrice { get; set; }
    }
}
