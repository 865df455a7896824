/*
 * Maps the product table through LinqToDB. The string Barcode is the key, and each row carries
 * stock quantity, cost, retail and wholesale prices with member variants, VAT, pack settings,
 * recipe and stock flags, and links to an image, a vendor, a warehouse location and an addon
 * group.
 */
using LinqToDB.Mapping;
using System;

namespace Nordabex.Database.Table
{
    [Table("product")]
    public class Product : DefaultField, IEntity
    {
        /// <summary>
        /// Barcode is the primary key with no identity setting, so the caller must supply a unique
        /// value of at most 50 characters before inserting.
        /// </summary>
        [PrimaryKey]
        [Column(IsPrimaryKey = true), Indexed, MaxLength(50)]
        public string Barcode { get; set; }
        /// <summary>
        /// SecondaryBarcode is indexed but capped at 20 characters, shorter than the main key.
        /// </summary>
        [Column, Indexed, MaxLength(20)]
        public string SecondaryBarcode { get; set; }
        [Column, MaxLength(255), Indexed]
        public string Name { get; set; }
        [Column]
        public int Category { get; set; }
        [Column]
        public double Qty { get; set; }
        [Column]
        public int Unit { get; set; }
        /// <summary>
        /// Image allows up to 1000000 characters, which is enough for inline image text. ImageId
        /// sits beside it as a separate numeric reference.
        /// </summary>
        [Column, MaxLength(1000000)]
        public string Image { get; set; }
        [Column]
        public int ImageId { get; set; }
        [Column]
        public string Remarks { get; set; }
        [Column]
        public double RetailPrice { get; set; }
        [Column]
        public double WholesalePrice { get; set; }
        [Column]
        public double RetailPriceMember { get; set; }
        [Column]
        public double WholesalePriceMember { get; set; }
        [Column]
        public int Point { get; set; }
        [Column]
        public int LimitSale { get; set; }
        [Column]
        public double Cost { get; set; }
        [Column]
        public int CostType { get; set; }
        [Column]
        public int Vat { get; set; }
        /// <summary>
        /// Left and Over are double columns stored apart from Qty.
        /// </summary>
        [Column]
        public double Left { get; set; }
        [Column]
        public double Over { get; set; }
        /// <summary>
        /// LastSaleTime, LastCheckStock and Expired are non-nullable DateTime values that default
        /// to DateTime.MinValue.
        /// </summary>
        [Column]
        public DateTime LastSaleTime { get; set; }
        /// <summary>
        /// IsUseBarcodePack is stored beside the pack columns that follow: BarcodePack, QtyPerPack,
        /// NameOfPack, the two pack prices and UnitPack.
        /// </summary>
        [Column]
        public bool IsUseBarcodePack { get; set; }
        /// <summary>
        /// BarcodePack is indexed like Barcode and SecondaryBarcode.
        /// </summary>
        [Column, Indexed]
        public string BarcodePack { get; set; }
        /// <summary>
        /// QtyPerPack is a double, so fractional quantities per pack can be stored.
        /// </summary>
        [Column]
        public double QtyPerPack { get; set; }
        [Column]
        public string NameOfPack { get; set; }
        [Column]
        public double RetailPricePack { get; set; }
        [Column]
        public double WholeSalePricePack { get; set; }
        [Column]
        public int UnitPack { get; set; }
        /// <summary>
        /// IsRecipe is a bool here, while SyncProductItemInfo stores its IsRecipe as an int.
        /// </summary>
        [Column]
        public bool IsRecipe { get; set; }
        [Column]
        public bool IsNoCutStock { get; set; }
        [Column]
        public bool AllowChangePriceOnSale { get; set; }
        [Column]
        public string VendorId { get; set; }
        [Column]
        public DateTime LastCheckStock { get; set; }
        [Column]
        public DateTime Expired { get; set; }
        /// <summary>
        /// HasTierPrice and HasAttribute are flags stored on the product row. The matching rows
        /// live in producttierprice and productattribute, keyed by Barcode.
        /// </summary>
        [Column]
        public bool HasTierPrice { get; set; }
        [Column]
        public bool IsIngredientMapping { get; set; }
        [Column]
        public int StockManagementType { get; set; }
        [Column]
        public int ProductType { get; set; }
        [Column]
        public bool HasAttribute { get; set; }
        [Column]
        public int WarehouseLocationId { get; set; }
        [Column]
        public int AddonId { get; set; } // in MenuAddon Table
        [Column]
        public int DisplayOrder { get; set; }
        [Column]
        public bool IsRecommend { get; set; }
    }
}
