/*
 * Maps a row of the employee table: identity and contact details plus a set of boolean permission
 * flags, one column each. Unlike most tables here, the key is a string the caller supplies, not a
 * generated number.
 */
using LinqToDB.Mapping;

namespace Nordabex.Database.Table {
    [LinqToDB.Mapping.TableAttribute("employee")]
    public class Employee : DefaultField, IEntity {
        /// <summary>
        /// String key of at most 80 characters with no identity setting, so Id must be set before
        /// insert, and a repeated value clashes with the existing row.
        /// </summary>
        [PrimaryKey, MaxLength(80), LinqToDB.Mapping.Column(IsPrimaryKey = true)]
        public string Id { get; set; }
        [LinqToDB.Mapping.Column]
        public string Password { get; set; }
        [LinqToDB.Mapping.Column]
        public int Title { get; set; }
        /// <summary>
        /// Each name part is limited to 50 characters.
        /// </summary>
        [MaxLength(50)]
        [LinqToDB.Mapping.Column]
        public string FirstName { get; set; }
        [MaxLength(50)]
        [LinqToDB.Mapping.Column]
        public string LastName { get; set; }
        [LinqToDB.Mapping.Column]
        public string Tel { get; set; }
        [LinqToDB.Mapping.Column]
        public string Email { get; set; }
        [LinqToDB.Mapping.Column]
        public string Address { get; set; }
        [LinqToDB.Mapping.Column]
        public string Image { get; set; }
        /// <summary>
        /// Status, IsActive and the Can flags are independent bool columns; any flag that is never
        /// set is stored as false.
        /// </summary>
        [LinqToDB.Mapping.Column]
        public bool Status { get; set; }
        [LinqToDB.Mapping.Column]
        public bool IsRightAllBranch { get; set; }
        [LinqToDB.Mapping.Column]
        public bool IsActive { get; set; }
        [LinqToDB.Mapping.Column]
        public bool IsUseShihtWork { get; set; }
        [LinqToDB.Mapping.Column]
        public bool CanViewSaleReport { get; set; }
        [LinqToDB.Mapping.Column]
        public bool CanAddEntity { get; set; }
        [LinqToDB.Mapping.Column]
        public bool CanUpdateEntity { get; set; }
        [LinqToDB.Mapping.Column]
        public bool CanDeleteEntity { get; set; }
        [LinqToDB.Mapping.Column]
        public bool CanManualUseCashDrawer { get; set; }
        [LinqToDB.Mapping.Column]
        public bool CanAdjustDiscount { get; set; }
        [LinqToDB.Mapping.Column]
        public bool CanPauseBill { get; set; }
        [LinqToDB.Mapping.Column]
        public bool CanAddDebt { get; set; }
        [LinqToDB.Mapping.Column]
        public bool CanUpdateCountStock { get; set; }

        [LinqToDB.Mapping.Column]
        public bool CanPrintPreReceipt { get; set; }
    }
}
