/*
 * Maps a row of the installmentdetail table, giving for an int InstallmentId one part with a
 * double Percent and an int Period and PeriodType.
 */
using LinqToDB.Mapping;

namespace Nordabex.Database.Table {
    [LinqToDB.Mapping.TableAttribute("installmentdetail")]
    public class InstallmentDetail : DefaultField, IEntity {
        [Indexed]
        [PrimaryKey, AutoIncrement, LinqToDB.Mapping.Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
        public int Id { get; set; }
        [LinqToDB.Mapping.Column]
        public int InstallmentId { get; set; }
        [LinqToDB.Mapping.Column]
        public int Part { get; set; }
        /// <summary>
        /// Percent is stored as given; nothing here makes the parts of one installment add up to
        /// any total.
        /// </summary>
        [LinqToDB.Mapping.Column]
        public double Percent { get; set; }
        [LinqToDB.Mapping.Column]
        public int Period { get; set; }
        [LinqToDB.Mapping.Column]
        public int PeriodType { get; set; }
    }
}
