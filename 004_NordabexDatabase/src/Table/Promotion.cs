/*
 * Maps promotion rules and the products they cover onto two LinqToDB tables, "promotion" and
 * "promotionproduct". The same properties also carry a parallel set of unqualified PrimaryKey,
 * AutoIncrement, Indexed and MaxLength attributes. Both classes are plain property bags: no code
 * here computes a discount or checks a date range, so whatever reads these rows has to apply them.
 */
using System;

namespace Nordabex.Database.Table
{
    [LinqToDB.Mapping.TableAttribute("promotion")]
    public class Promotion : DefaultField, IEntity
    {
        /// <summary>
        /// The database assigns Id. SkipOnInsert leaves it out of the INSERT and IsIdentity marks
        /// it as generated, so any value set before insert is ignored.
        /// </summary>
        [LinqToDB.Mapping.ColumnAttribute(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        #region New Column

        [LinqToDB.Mapping.ColumnAttribute]
        public string Icon { get; set; }

        [LinqToDB.Mapping.ColumnAttribute]
        public string Name { get; set; }

        [LinqToDB.Mapping.ColumnAttribute]
        public bool OnlyProduct { get; set; }    //ใช้ได้เฉพาะ หมวดหมู่สินค้า / สินค้า

        [LinqToDB.Mapping.ColumnAttribute]
        public double Buy { get; set; }

        [LinqToDB.Mapping.ColumnAttribute]
        public int BuyType { get; set; }    //ยอดซื้อ=1,ระบุสูตร=2

        [LinqToDB.Mapping.ColumnAttribute]
        public int Condition { get; set; }  //=จำนวนชิ้น=1,ยอด/ชิ้น=2

        [LinqToDB.Mapping.ColumnAttribute]
        public double Discount { get; set; }

        [LinqToDB.Mapping.ColumnAttribute]
        public int DiscountType { get; set; }

        /// <summary>
        /// Non-nullable, so a promotion saved without an expiry holds DateTime.MinValue; Start
        /// follows the same rule.
        /// </summary>
        [LinqToDB.Mapping.ColumnAttribute]
        public DateTime Expire { get; set; }

        [LinqToDB.Mapping.ColumnAttribute]
        public int Free { get; set; }

        [LinqToDB.Mapping.ColumnAttribute]
        public DateTime Start { get; set; }

        [LinqToDB.Mapping.ColumnAttribute]
        public int Target { get; set; }    //ลูกค้าสมาชิก=1,วิธีการชำระเงิน=2

        [LinqToDB.Mapping.ColumnAttribute]
        public string Remarks { get; set; }

        /// <summary>
        /// MaxLength appears only on the unqualified attribute; the LinqToDB column carries no
        /// length of its own.
        /// </summary>
        [MaxLength(1000000)]
        [LinqToDB.Mapping.ColumnAttribute]
        public string Image { get; set; }

        [LinqToDB.Mapping.ColumnAttribute]
        public string ProductFreeBarcode { get; set; }

        [LinqToDB.Mapping.ColumnAttribute]
        public double DiscountProductGroup { get; set; }

        [LinqToDB.Mapping.ColumnAttribute]
        public bool IsTierDiscount { set; get; } = false; //false,true สำหรับ shopipad quotation

        [MaxLength(1000000)]
        [LinqToDB.Mapping.ColumnAttribute]
        public string CustomWhenConditions { set; get; }

        [MaxLength(1000000)]
        [LinqToDB.Mapping.ColumnAttribute]
        public string CustomThenConditions { set; get; }

        #endregion New Column
    }

    [LinqToDB.Mapping.TableAttribute("promotionproduct")]
    public class PromotionProduct : DefaultField, IEntity
    {
        [LinqToDB.Mapping.ColumnAttribute(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
        [PrimaryKey]
        [Indexed]
        [AutoIncrement]
        public int Id { get; set; }

        #region New Column

        /// <summary>
        /// A plain int with no declared association, so nothing in the mapping keeps it matched to
        /// an existing promotion row.
        /// </summary>
        [LinqToDB.Mapping.ColumnAttribute]
        public int PromotionId { get; set; }

        [LinqToDB.Mapping.ColumnAttribute]
        public string Barcode { get; set; }

        [LinqToDB.Mapping.ColumnAttribute]
        public int Entity { get; set; } //Product=1,ProductGroup=2,ProductSubGroup=3

        #endregion New Column
    }
}
