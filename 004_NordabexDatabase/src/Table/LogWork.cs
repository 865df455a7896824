/*
 * Maps a row of the logwork table, recording a date, an indexed employee id and an int status; it
 * implements IEntity without inheriting DefaultField.
 */
using LinqToDB.Mapping;
using System;

namespace Nordabex.Database.Table
{
    [LinqToDB.Mapping.TableAttribute("logwork")]
    public class LogWork : IEntity
    {
        [Indexed, AutoIncrement, PrimaryKey, LinqToDB.Mapping.Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
        public int Id { get; set; }
        [LinqToDB.Mapping.Column]
        public DateTime Date { get; set; }
        [Indexed]
        [LinqToDB.Mapping.Column]
        public string EmployeeId { get; set; }
        [LinqToDB.Mapping.Column]
        public int Status { get; set; }
    }
}
