/*
 * Maps the setting table, a string-keyed row of application options: point rules, VAT, shift work,
 * weight barcodes, price rounding, receipt and invoice numbering patterns, coupons, PromptPay,
 * Line and Telegram notifications, cloud member points, display formats and backups. Every
 * property is a LinqToDB column, so a new property also needs a matching column in the table.
 * Numeric mode fields are plain ints, and this class gives no names for their values.
 */
namespace Nordabex.Database.Table
{
    [LinqToDB.Mapping.Table("setting")]
    public class Setting : DefaultField, IEntity
    {
        /// <summary>
        /// Id is a string primary key that the caller sets; no identity is generated for it.
        /// </summary>
        [LinqToDB.Mapping.Column(IsPrimaryKey = true)]
        [PrimaryKey]
        [Indexed]
        public string Id { get; set; }

        /// <summary>
        /// ใช้ระบบสะสมแต้ม
        /// </summary>
        [LinqToDB.Mapping.Column]
        public bool IsUsePoint { get; set; }

        /// <summary>
        /// TypePoint is an int column whose values have no names in this class; TypeVate below is
        /// the same kind of field.
        /// </summary>
        [LinqToDB.Mapping.Column]
        public int TypePoint { get; set; }

        /// <summary>
        /// เรทแต้มจากการซื้อสินค้า
        /// </summary>
        [LinqToDB.Mapping.Column]
        public double RatePointOnSale { get; set; }

        /// <summary>
        /// เรทการแลกแต้มเป็นบาท
        /// </summary>
        [LinqToDB.Mapping.Column]
        public double RateUsePoint { get; set; }

        [LinqToDB.Mapping.Column]
        public int TypeVate { get; set; }

        /// <summary>
        /// New Setting objects start with RateVat 7, so a row inserted without setting it stores 7,
        /// while every other numeric field starts at 0.
        /// </summary>
        [LinqToDB.Mapping.Column]
        public double RateVat { get; set; } = 7;

        [LinqToDB.Mapping.Column]
        public bool IsUseShiftWork { get; set; }

        [LinqToDB.Mapping.Column]
        public bool IsPrintSiftWorkSlip { get; set; }

        [LinqToDB.Mapping.Column]
        public int ShiftWorkType { get; set; }

        [LinqToDB.Mapping.Column]
        public bool IsSaleOnQtyEmpty { get; set; }

        [LinqToDB.Mapping.Column]
        public int OrderDiscountType { get; set; }

        [LinqToDB.Mapping.Column]
        public bool IsUseWeightBarcode { get; set; }

        /// <summary>
        /// String settings such as WeightBarcodeFormat are saved as empty strings rather than NULL
        /// when null, because PosDbContext's insert and update helpers blank them first.
        /// </summary>
        [LinqToDB.Mapping.Column]
        public string WeightBarcodeFormat { get; set; }

        [LinqToDB.Mapping.Column]
        public int TypeOfEditPriceOnSale { get; set; }

        /// <summary>
        /// PriceRoundingType and PriceRoundingMethod are two separate int columns with no value
        /// names in this class.
        /// </summary>
        [LinqToDB.Mapping.Column]
        public int PriceRoundingType { get; set; }

        [LinqToDB.Mapping.Column]
        public int PriceRoundingMethod { get; set; }

        [LinqToDB.Mapping.Column]
        public int DisplaySaleProductListType { get; set; }

        [LinqToDB.Mapping.Column]
        public string CurrencyType { get; set; }

        [LinqToDB.Mapping.Column]
        public bool IsUseCustomBarcodeMapping { get; set; }

        [LinqToDB.Mapping.Column]
        public bool IsRestaurantTimer { get; set; }

        [LinqToDB.Mapping.Column]
        public int RestaurantCountTime { get; set; }

        [LinqToDB.Mapping.Column]
        public int DefaultSaleType { get; set; }

        [LinqToDB.Mapping.Column]
        public bool IsEnableCoupon { get; set; }

        [LinqToDB.Mapping.Column]
        public int CouponExpiredInDay { get; set; }

        [LinqToDB.Mapping.Column]
        public string PromptPayIdentity { get; set; }

        [LinqToDB.Mapping.Column]
        public string PromptPayName { get; set; }

        [LinqToDB.Mapping.Column]
        public bool IsShowPromptPayQRCode { get; set; }

        [LinqToDB.Mapping.Column]
        public int StockManagementType { get; set; }

        [LinqToDB.Mapping.Column]
        public bool IsShowProductNotFoundPopup { get; set; }

        [LinqToDB.Mapping.Column]
        public bool IsShowProductQtyNotEnough { get; set; }

        /// <summary>
        /// IsConfirmCancelSalePassword and ConfirmCancelSalePassword are independent columns, and
        /// nothing in this class ties the flag to the stored text.
        /// </summary>
        [LinqToDB.Mapping.Column]
        public bool IsConfirmCancelSalePassword { get; set; }

        [LinqToDB.Mapping.Column]
        public bool IsConfirmOpenCashDrawerPassword { get; set; }

        [LinqToDB.Mapping.Column]
        public string ConfirmCancelSalePassword { get; set; }

        /// <summary>
        /// ReceiptIdPattern, TaxInvoiceIdPattern and DeliveryInvoiceIdPattern are plain strings;
        /// this class defines no pattern syntax for them.
        /// </summary>
        [LinqToDB.Mapping.Column]
        public string ReceiptIdPattern { get; set; }

        [LinqToDB.Mapping.Column]
        public string TaxInvoiceIdPattern { get; set; }

        [LinqToDB.Mapping.Column]
        public string DeliveryInvoiceIdPattern { get; set; }

        [LinqToDB.Mapping.Column]
        public int CustomerDisplayLayout { get; set; }

        [LinqToDB.Mapping.Column]
        public int RecipeReceiptType { get; set; }

        [LinqToDB.Mapping.Column]
        public bool ShowSerialNumberOnReceipt { get; set; }

        /// <summary>
        /// Line notification uses three separate columns (token, user id and
        /// EnabledLineNotification), and Telegram further down has the same shape with token, flag
        /// and chat id.
        /// </summary>
        [LinqToDB.Mapping.Column]
        public string LineNotificationToken { get; set; }

        [LinqToDB.Mapping.Column]
        public string LineUserId { get; set; }

        [LinqToDB.Mapping.Column]
        public bool EnabledLineNotification { get; set; }

        /// <summary>
        /// The cloud member point flag, username and password are columns of this table. They are
        /// separate from the Cloud database login that PosDbContext.Start reads from
        /// RegisterSchema.
        /// </summary>
        [LinqToDB.Mapping.Column]
        public bool EnabledCloudMemberPoint { get; set; }

        [LinqToDB.Mapping.Column]
        public string CloudMemberPointUsername { get; set; }

        [LinqToDB.Mapping.Column]
        public string CloudMemberPointPassword { get; set; }

        [LinqToDB.Mapping.Column]
        public int DateFormat { get; set; }

        [LinqToDB.Mapping.Column]
        public int WeightDecimalPlaces { get; set; }

        [LinqToDB.Mapping.Column]
        public bool HideShiftWorkExpectPrice { get; set; }

        [LinqToDB.Mapping.Column]
        public int DecimalFormat { get; set; }

        [LinqToDB.Mapping.Column]
        public int ProductExpiredWarningsInDay { get; set; }

        /// <summary>
        /// BackupFrequencyInHour, like ProductExpiredWarningsInDay, is a plain int that defaults to
        /// 0 on a new object; this class sets no range.
        /// </summary>
        [LinqToDB.Mapping.Column]
        public int BackupFrequencyInHour { get; set; }

        [LinqToDB.Mapping.Column]
        public bool IsEnableServiceCharge { get; set; }

        /// <summary>
        /// ServiceChargeRate is a double that defaults to 0 and is stored independently of
        /// IsEnableServiceCharge.
        /// </summary>
        [LinqToDB.Mapping.Column]
        public double ServiceChargeRate { get; set; }

        [LinqToDB.Mapping.Column]
        public bool IsCalPointAfterDiscount { get; set; }

        [LinqToDB.Mapping.Column]
        public bool IsShowProductAtLeftQty { get; set; }

        [LinqToDB.Mapping.Column]
        public int DefaultInstallmentPeriod { get; set; }

        [LinqToDB.Mapping.Column]
        public bool EnableImportProductDraftFlow { get; set; }

        [LinqToDB.Mapping.Column]
        public string TelegramNotificationToken { get; set; }

        [LinqToDB.Mapping.Column]
        public bool EnabledTelegramNotification { get; set; }

        [LinqToDB.Mapping.Column]
        public string TelegramChatId { get; set; }
    }

}
