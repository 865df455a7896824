/*
 * Maps a row of the installment table: a named plan with a description, an icon, an int Part, down
 * payment and interest as doubles, and remarks.
 */
using LinqToDB.Mapping;

namespace Nordabex.Database.Table {
    [LinqToDB.Mapping.TableAttribute("installment")]
    public class Installment : DefaultField, IEntity {
        [Indexed]
        [PrimaryKey, AutoIncrement, LinqToDB.Mapping.Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
        public int Id { get; set; }
        [LinqToDB.Mapping.Column]
        public string Name { get; set; }
        [LinqToDB.Mapping.Column]
        public string Description { get; set; }
        [LinqToDB.Mapping.Column]
        public string Icon { get; set; }
        /// <summary>
        /// Part is a plain int column; this class neither loads nor counts any InstallmentDetail
        /// rows.
        /// </summary>
        [LinqToDB.Mapping.Column]
        public int Part { get; set; }
        [LinqToDB.Mapping.Column]
        public double DownPayment { get; set; }
        [LinqToDB.Mapping.Column]
        public double Interest { get; set; }
        [LinqToDB.Mapping.Column]
        public string Remarks { get; set; }
    }
}
