/*
 * Maps a row of the billingnote table, holding a member reference, an int status, remarks and two
 * dates under a database-generated int Id.
 */
using LinqToDB.Mapping;
using System;

namespace Nordabex.Database.Table {
    [LinqToDB.Mapping.TableAttribute("billingnote")]
    public class BillingNote : DefaultField, IEntity {
        [PrimaryKey, AutoIncrement, LinqToDB.Mapping.Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
        public int Id { get; set; }
        [LinqToDB.Mapping.Column]
        public string MemberId { get; set; }
        [LinqToDB.Mapping.Column]
        public int Status { get; set; }
        [LinqToDB.Mapping.Column]
        public string Remarks { get; set; }
        /// <summary>
        /// DueDate is a string here, not a DateTime like PaymentDate, so it is stored exactly as
        /// given and is not checked as a date.
        /// </summary>
        [LinqToDB.Mapping.Column]
        public String DueDate { get; set; }
        [LinqToDB.Mapping.Column]
        public DateTime PaymentDate { get; set; }
    }
}
