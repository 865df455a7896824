/*
 * Maps a row of the employeeright table, pairing a menu name with an employee id; only Id is a
 * key, so the same pair can be stored twice.
 */
using LinqToDB.Mapping;

namespace Nordabex.Database.Table {
    [LinqToDB.Mapping.TableAttribute("employeeright")]
    public class EmployeeRight : DefaultField, IEntity {
        [PrimaryKey, AutoIncrement, LinqToDB.Mapping.Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
        public int Id { get; set; }
        [LinqToDB.Mapping.Column]
        public string MenuName { get; set; }
        [LinqToDB.Mapping.Column]
        public string EmployeeId { get; set; }
    }
}
