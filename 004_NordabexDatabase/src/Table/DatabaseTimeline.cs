/*
 * Maps a row of the databasetimeline table, recording for a machine and PC name the start and end
 * product status and version strings, the last active time and an int Login value.
 */
using LinqToDB.Mapping;
using System;

namespace Nordabex.Database.Table
{
    [LinqToDB.Mapping.TableAttribute("databasetimeline")]
    public class DatabaseTimeline : DefaultField, IEntity {
        /// <summary>
        /// Id is the primary key, indexed and generated by the database, so inserts leave it out.
        /// </summary>
        [PrimaryKey, Indexed, AutoIncrement, LinqToDB.Mapping.Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
        public int Id { get; set; }
        [LinqToDB.Mapping.Column]
        public string MachineId { get; set; }
        [LinqToDB.Mapping.Column]
        public string PCName { get; set; }
        [LinqToDB.Mapping.Column]
        public string StartProductStatus { get; set; }
        [LinqToDB.Mapping.Column]
        public string EndProductStatus { get; set; }
        [LinqToDB.Mapping.Column]
        public DateTime LastActive { get; set; }
        [LinqToDB.Mapping.Column]
        public string StartVersion { get; set; }
        [LinqToDB.Mapping.Column]
        public string EndVersion { get; set; }
        [LinqToDB.Mapping.Column]
        public int Login { get; set; }
    }
}
