/*
 * Maps repair jobs onto four LinqToDB tables. "repairjob" holds the job's customer, device, quote
 * and money fields, and "repairjobappointment", "repairjobitem" and "repairjobstatushistory" hold
 * rows with an int JobId column and no declared association. Status, priority, channel and item
 * type are free strings rather than coded ints, so the classes accept any value. Every total and
 * flag is a stored column that the classes never derive from another. Every DateTime is
 * non-nullable, so "not yet happened" has no null form and an unset value reads as
 * DateTime.MinValue.
 */
using Newtonsoft.Json;

using System;

namespace Nordabex.Database.Table {
    [LinqToDB.Mapping.TableAttribute("repairjob")]
    public class RepairJob : DefaultField, IEntity {
        /// <summary>
        /// LinqToDB leaves Id out of inserts and takes it from the database as an identity; like
        /// Promotion.Id, it has no Indexed marker.
        /// </summary>
        [LinqToDB.Mapping.ColumnAttribute(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
        [PrimaryKey]
        [AutoIncrement]
        public int Id {
            get;
            set;
        }

        /// <summary>
        /// JobCode is separate from Id and gets no value here; a new job starts with it null.
        /// </summary>
        [LinqToDB.Mapping.ColumnAttribute]
        public string JobCode {
            get;
            set;
        }

        [LinqToDB.Mapping.ColumnAttribute]
        public string CustomerName {
            get;
            set;
        }

        [LinqToDB.Mapping.ColumnAttribute]
        public string CustomerPhone {
            get;
            set;
        }

        [LinqToDB.Mapping.ColumnAttribute]
        public string CustomerEmail {
            get;
            set;
        }

        /// <summary>
        /// A string column with no declared association; the customer name, phone and email are
        /// stored on the job row itself.
        /// </summary>
        [LinqToDB.Mapping.ColumnAttribute]
        public string MemberId {
            get;
            set;
        }

        [LinqToDB.Mapping.ColumnAttribute]
        public string DeviceBrand {
            get;
            set;
        }

        [LinqToDB.Mapping.ColumnAttribute]
        public string DeviceModel {
            get;
            set;
        }

        [LinqToDB.Mapping.ColumnAttribute]
        public string SerialNumber {
            get;
            set;
        }

        [LinqToDB.Mapping.ColumnAttribute]
        public string Imei {
            get;
            set;
        }

        [LinqToDB.Mapping.ColumnAttribute]
        public string IssueDescription {
            get;
            set;
        }

        [LinqToDB.Mapping.ColumnAttribute]
        public string Accessories {
            get;
            set;
        }

        /// <summary>
        /// Status and LastStatusChangedAt are independent columns; setting Status changes neither
        /// the timestamp nor any RepairJobStatusHistory row.
        /// </summary>
        [LinqToDB.Mapping.ColumnAttribute]
        public string Status {
            get;
            set;
        }

        [LinqToDB.Mapping.ColumnAttribute]
        public string Priority {
            get;
            set;
        }

        [LinqToDB.Mapping.ColumnAttribute]
        public DateTime IntakeDate {
            get;
            set;
        }

        [LinqToDB.Mapping.ColumnAttribute]
        public DateTime DueDate {
            get;
            set;
        }

        /// <summary>
        /// Non-nullable; a row saved without a value holds DateTime.MinValue, which is earlier than
        /// any real date.
        /// </summary>
        [LinqToDB.Mapping.ColumnAttribute]
        public DateTime WarrantyExpireDate {
            get;
            set;
        }

        [LinqToDB.Mapping.ColumnAttribute]
        public string QuoteStatus {
            get;
            set;
        }

        [LinqToDB.Mapping.ColumnAttribute]
        public string QuoteNumber {
            get;
            set;
        }

        /// <summary>
        /// QuoteSentAt and QuoteApprovedAt cannot be null, so a quote not yet sent or approved
        /// holds DateTime.MinValue in them.
        /// </summary>
        [LinqToDB.Mapping.ColumnAttribute]
        public DateTime QuoteSentAt {
            get;
            set;
        }

        [LinqToDB.Mapping.ColumnAttribute]
        public DateTime QuoteApprovedAt {
            get;
            set;
        }

        [LinqToDB.Mapping.ColumnAttribute]
        public string QuoteApprovedBy {
            get;
            set;
        }

        /// <summary>
        /// Stored apart from QuoteApprovedAt and QuoteApprovedBy; nothing here sets the date or the
        /// approver when this flips to true.
        /// </summary>
        [LinqToDB.Mapping.ColumnAttribute]
        public bool QuoteApproved {
            get;
            set;
        }

        [LinqToDB.Mapping.ColumnAttribute]
        public double TotalPartsCost {
            get;
            set;
        }

        [LinqToDB.Mapping.ColumnAttribute]
        public double TotalLaborCost {
            get;
            set;
        }

        [LinqToDB.Mapping.ColumnAttribute]
        public double DiscountAmount {
            get;
            set;
        }

        [LinqToDB.Mapping.ColumnAttribute]
        public double TaxAmount {
            get;
            set;
        }

        [LinqToDB.Mapping.ColumnAttribute]
        public double GrandTotal {
            get;
            set;
        }

        /// <summary>
        /// Stored separately and not subtracted from GrandTotal anywhere here.
        /// </summary>
        [LinqToDB.Mapping.ColumnAttribute]
        public double DepositAmount {
            get;
            set;
        }

        [LinqToDB.Mapping.ColumnAttribute]
        public string TechnicianId {
            get;
            set;
        }

        [LinqToDB.Mapping.ColumnAttribute]
        public string JobChannel {
            get;
            set;
        }

        [LinqToDB.Mapping.ColumnAttribute]
        public string CustomerRemark {
            get;
            set;
        }

        [LinqToDB.Mapping.ColumnAttribute]
        public string InternalRemark {
            get;
            set;
        }

        /// <summary>
        /// The job and each RepairJobAppointment row both have an AppointmentDate; these columns
        /// are independent, so the job's value need not match any appointment.
        /// </summary>
        [LinqToDB.Mapping.ColumnAttribute]
        public DateTime AppointmentDate {
            get;
            set;
        }

        [LinqToDB.Mapping.ColumnAttribute]
        public string AppointmentNote {
            get;
            set;
        }

        [LinqToDB.Mapping.ColumnAttribute]
        public DateTime LastStatusChangedAt {
            get;
            set;
        }
    }

    [LinqToDB.Mapping.TableAttribute("repairjobappointment")]
    public class RepairJobAppointment : DefaultField, IEntity {
        [LinqToDB.Mapping.ColumnAttribute(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
        [PrimaryKey]
        [AutoIncrement]
        public int Id {
            get;
            set;
        }

        /// <summary>
        /// An int column with no declared association to RepairJob.Id; the mapping does not stop a
        /// row from pointing at a missing job.
        /// </summary>
        [LinqToDB.Mapping.ColumnAttribute]
        public int JobId {
            get;
            set;
        }

        [LinqToDB.Mapping.ColumnAttribute]
        public DateTime AppointmentDate {
            get;
            set;
        }

        [LinqToDB.Mapping.ColumnAttribute]
        public string TechnicianId {
            get;
            set;
        }

        [LinqToDB.Mapping.ColumnAttribute]
        public string ReminderChannel {
            get;
            set;
        }

        /// <summary>
        /// A plain int with no range enforced, so 0 or a negative value is stored as given.
        /// </summary>
        [LinqToDB.Mapping.ColumnAttribute]
        public int ReminderMinutesBefore {
            get;
            set;
        }

        /// <summary>
        /// NotifiedTechnician and NotifiedCustomer start false and are separate from
        /// ReminderSentAt, which holds DateTime.MinValue until it is set.
        /// </summary>
        [LinqToDB.Mapping.ColumnAttribute]
        public bool NotifiedTechnician {
            get;
            set;
        }

        [LinqToDB.Mapping.ColumnAttribute]
        public bool NotifiedCustomer {
            get;
            set;
        }

        [LinqToDB.Mapping.ColumnAttribute]
        public DateTime ReminderSentAt {
            get;
            set;
        }

        [LinqToDB.Mapping.ColumnAttribute]
        public string Notes {
            get;
            set;
        }
    }

    [LinqToDB.Mapping.TableAttribute("repairjobitem")]
    public class RepairJobItem : DefaultField, IEntity {
        [LinqToDB.Mapping.ColumnAttribute(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
        [PrimaryKey]
        [AutoIncrement]
        public int Id {
            get;
            set;
        }

        [LinqToDB.Mapping.ColumnAttribute]
        public int JobId {
            get;
            set;
        }

        /// <summary>
        /// Both a Barcode string and a ProductId int are stored; nothing here requires either one
        /// to be set or checks that they agree.
        /// </summary>
        [LinqToDB.Mapping.ColumnAttribute]
        public string Barcode {
            get;
            set;
        }

        [LinqToDB.Mapping.ColumnAttribute]
        public int ProductId {
            get;
            set;
        }

        [LinqToDB.Mapping.ColumnAttribute]
        public string ItemName {
            get;
            set;
        }

        /// <summary>
        /// Quantity, UnitCost and UnitPrice are doubles, and LineTotal is stored, not computed. A
        /// line of 2 at 150.0 keeps whatever LineTotal was written rather than 300.
        /// </summary>
        [LinqToDB.Mapping.ColumnAttribute]
        public double Quantity {
            get;
            set;
        }

        [LinqToDB.Mapping.ColumnAttribute]
        public double UnitCost {
            get;
            set;
        }

        [LinqToDB.Mapping.ColumnAttribute]
        public double UnitPrice {
            get;
            set;
        }

        /// <summary>
        /// A bare int with no codes given here.
        /// </summary>
        [LinqToDB.Mapping.ColumnAttribute]
        public int VatType {
            get;
            set;
        }

        [LinqToDB.Mapping.ColumnAttribute]
        public double LineTotal {
            get;
            set;
        }

        [LinqToDB.Mapping.ColumnAttribute]
        public string ItemType {
            get;
            set;
        }

        [LinqToDB.Mapping.ColumnAttribute]
        public string Remarks {
            get;
            set;
        }
    }

    [LinqToDB.Mapping.TableAttribute("repairjobstatushistory")]
    public class RepairJobStatusHistory : DefaultField, IEntity {
        [LinqToDB.Mapping.ColumnAttribute(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
        [PrimaryKey]
        [AutoIncrement]
        public int Id {
            get;
            set;
        }

        [LinqToDB.Mapping.ColumnAttribute]
        public int JobId {
            get;
            set;
        }

        [LinqToDB.Mapping.ColumnAttribute]
        public string Status {
            get;
            set;
        }

        [LinqToDB.Mapping.ColumnAttribute]
        public string Detail {
            get;
            set;
        }

        /// <summary>
        /// A stored flag only; nothing in this class sends a notification.
        /// </summary>
        [LinqToDB.Mapping.ColumnAttribute]
        public bool NotifyCustomer {
            get;
            set;
        }

        [LinqToDB.Mapping.ColumnAttribute]
        public string AttachmentUrl {
            get;
            set;
        }

        [LinqToDB.Mapping.ColumnAttribute]
        public string TechnicianId {
            get;
            set;
        }

        /// <summary>
        /// The row's own timestamp, not linked to RepairJob.LastStatusChangedAt.
        /// </summary>
        [LinqToDB.Mapping.ColumnAttribute]
        public DateTime StatusDate {
            get;
            set;
        }
    }
}
