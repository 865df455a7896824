/*
 * Maps a row of the remotemachine table: a named remote with a token, a last connection time, a
 * connection count, and two bool sync flags named for product prices and new products.
 */
using LinqToDB.Mapping;
using System;

namespace Nordabex.Database.Table
{
    [LinqToDB.Mapping.TableAttribute("remotemachine")]
    public class RemoteMachine : DefaultField, IEntity
    {
        [PrimaryKey, AutoIncrement, LinqToDB.Mapping.Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
        public int Id { get; set; }
        [LinqToDB.Mapping.Column]
        public string Token { get; set; }
        [LinqToDB.Mapping.Column]
        public DateTime LastConnected { get; set; }
        /// <summary>
        /// ConnectCount is a plain int column; this class does not increment it.
        /// </summary>
        [LinqToDB.Mapping.Column]
        public int ConnectCount { get; set; }
        [LinqToDB.Mapping.Column]
        public string Name { get; set; }
        [LinqToDB.Mapping.Column]
        public bool IsSyncProductPrice { get; set; }
        [LinqToDB.Mapping.Column]
        public bool IsSyncNewProduct { get; set; }
    }
}
