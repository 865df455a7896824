/*
 * Maps requisitions onto the LinqToDB "requisition" table as a single header class, with a
 * database-generated Id and values that are stored, not computed.
 */
using System;

namespace Nordabex.Database.Table
{
    [LinqToDB.Mapping.TableAttribute("requisition")]
    public class Requisition : DefaultField, IEntity
    {
        [LinqToDB.Mapping.ColumnAttribute(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
        [Indexed]
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        #region New Column

        /// <summary>
        /// A second int beside the generated Id; nothing here assigns or checks it.
        /// </summary>
        [LinqToDB.Mapping.ColumnAttribute]
        public int CustomId { set; get; }

        [LinqToDB.Mapping.ColumnAttribute]
        public string RequisitionerId { get; set; }

        /// <summary>
        /// Non-nullable, so a row saved without a value holds DateTime.MinValue here.
        /// </summary>
        [LinqToDB.Mapping.ColumnAttribute]
        public DateTime Complete { set; get; }

        [LinqToDB.Mapping.ColumnAttribute]
        public int Status { set; get; }

        [LinqToDB.Mapping.ColumnAttribute]
        public string PCName { set; get; }

        [LinqToDB.Mapping.ColumnAttribute]
        public double PromotionDiscount { set; get; }

        [LinqToDB.Mapping.ColumnAttribute]
        public string Remarks { set; get; }

        /// <summary>
        /// WarehouseId is an int while TypeId and LocationId are strings, so each must be compared
        /// in its own type.
        /// </summary>
        [LinqToDB.Mapping.ColumnAttribute]
        public int WarehouseId { set; get; }

        [LinqToDB.Mapping.ColumnAttribute]
        public string TypeId { set; get; }

        [LinqToDB.Mapping.ColumnAttribute]
        public string LocationId { set; get; }

        #endregion New Column
    }
}
