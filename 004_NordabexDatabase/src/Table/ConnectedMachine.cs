/*
 * Maps a row of the connectedmachine table, keyed by an indexed, database-generated int Id and
 * holding MachineId, PCName and Version as plain strings.
 */
using LinqToDB.Mapping;
using System;

namespace Nordabex.Database.Table
{
	[LinqToDB.Mapping.TableAttribute("connectedmachine")]
	public class ConnectedMachine : DefaultField,IEntity
	{
        [Indexed]
        [PrimaryKey, AutoIncrement, LinqToDB.Mapping.Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
        public int Id { get; set; }
        /// <summary>
        /// Not a key in this mapping, so nothing here keeps it unique.
        /// </summary>
        [LinqToDB.Mapping.Column]
		public string MachineId { get; set; }
		[LinqToDB.Mapping.Column]
		public string PCName { get; set; }
        [LinqToDB.Mapping.Column]
        public string Version { get; set; }
	}
}
