/*
 * Maps a row of the billingnotedetail table, which holds int references (BillingNoteId has the
 * same type as BillingNote.Id), two DateTime values, a double total and remarks.
 */
using LinqToDB.Mapping;
using System;

namespace Nordabex.Database.Table {
    [LinqToDB.Mapping.TableAttribute("billingnotedetail")]
    public class BillingNoteDetail : DefaultField, IEntity {
        [PrimaryKey, AutoIncrement, LinqToDB.Mapping.Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
        public int Id { get; set; }
        /// <summary>
        /// Plain int column with no declared link; if it is never assigned it is stored as 0.
        /// </summary>
        [LinqToDB.Mapping.Column]
        public int BillingNoteId { get; set; }
        [LinqToDB.Mapping.Column]
        public int BillId { get; set; }
        [LinqToDB.Mapping.Column]
        public int OrderId { get; set; }
        [LinqToDB.Mapping.Column]
        public int OrderInstallmentId { get; set; }
        [LinqToDB.Mapping.Column]
        public DateTime Date { get; set; }
        /// <summary>
        /// Here DueDate is a DateTime, unlike the string DueDate in BillingNote.
        /// </summary>
        [LinqToDB.Mapping.Column]
        public DateTime DueDate { get; set; }
        [LinqToDB.Mapping.Column]
        public double Total { get; set; }
        [LinqToDB.Mapping.Column]
        public string Remarks { get; set; }
    }
}
