/*
 * Holds the running program's settings and session state as static members of ConfigProvider, so
 * any code reads and changes one shared copy without creating an instance. Most are plain
 * auto-properties that start at their type's default (false, 0, null or DateTime.MinValue) until
 * assigned. A few get their defaults from initializers that run once, when the class is first
 * touched. FoodOrderConfigProvider keeps a separate small set and turns its comma-separated
 * machine list into a list that leaves out this machine's UUID. OnlineMobileDevice is the element
 * type of the OnlineMobileDevices list.
 */
using Nordabex.Database.Table;
using System;
using System.Diagnostics;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Nordabex.Infrastructure.Configprovider
{
    public static class ConfigProvider
    {
        

        /// <summary>
        /// The initializer reads CodeSetting.VersionInfo once, at first use of the class; after
        /// that Version changes only through its setter.
        /// </summary>
        public static string Version { get; set; } = CodeSetting.VersionInfo;

        /// <summary>
        /// ProductBase, Status, CurrentActiveOrderId, CurrentActiveRequisitionId and RootPath are
        /// public fields rather than properties, but callers read and write them the same way.
        /// </summary>
        public static ProductBase ProductBase = ProductBase.POS;
        public static string Status;
        /// <summary>
        /// Nothing here links CashireId, CashireName and Employee; each is set on its own.
        /// </summary>
        public static string CashireId { get; set; }

        /// <summary>
        /// สั่งพิมพ์ใหม่หรือแล้ว
        /// </summary>
        public static bool IsRecommend { get; set; }

        public static string PCName { get; set; }

        /// <summary>
        /// 0 : แยกภาษี 7%
        /// 1: แยกภาษี 8%
        /// 2: รวมภาษีทั้งใบ
        /// </summary>
        public static int TypeVat { get; set; }

        /// <summary>
        /// Starts at 7 and is held as a double; nothing in this class derives it from TypeVat, so
        /// changing TypeVat leaves RateVat as it was.
        /// </summary>
        public static double RateVat { get; set; } = 7;

        public static bool IsSaleOnQtyEmpty { get; set; }

        /// <summary>
        /// Starts at 0 and is shared by every caller in the process, like the requisition id below.
        /// </summary>
        public static int CurrentActiveOrderId = 0;

        public static int CurrentActiveRequisitionId = 0;

        /// <summary>
        /// ตั้งค่าการพิมพ์หลังกดชำระเงิน
        /// </summary>
        public static bool AutoPrintReceipt { get; set; }

        /// <summary>
        /// ตั้งค่าประเภท รูปแบบ การพิมพ์ 0 = พิมพ์ใบกำกับภาษีอย่างย่อ , 1 = พิมพ์เป็นใบเสร็จ , 2= พิมพ์เป็นใบกำกับภาษี(เต็มรูป)
        /// </summary>
        public static int ReceiptType { get; set; }

        /// <summary>
        /// ตั้งค่าประเภท เอกสารใบเบิกสินค้า 0 = พิมพ์ใบเบิกสินค้า , 1 = พิมพ์เป็นใบส่งของ
        /// </summary>
        public static int RequisitionDocumentType { get; set; }


        public static bool AutoOpenClashDrawer { get; set; }

        /// <summary>
        /// การตั้งค่าบิลรับฝากชำระเงิน และ ปิดกะ
        /// </summary>
        public static bool IsUseShiftWork { get; set; }

        public static int CurrentShiftWorkId { get; set; }

        /// <summary>
        /// การตั้งค่าการพิมพ์ใบปิดกะและใบรับฝากสินค้าอัตโนมัติ
        /// </summary>
        public static int ShiftWorkType { get; set; }

        /// <summary>
        /// การตั้งค่าพิมพ์ใบปิดกะอัตโนมัติ
        /// </summary>
        public static bool IsPrintSiftWorkSlip { get; set; }

        /// <summary>
        /// กำหนดการใช้แต้มระบบสมาชิก
        /// </summary>
        public static bool IsUsePoint { get; set; }

        /// <summary>
        /// TypePoint, RatePointOnSale and RateUsePoint all start at 0, and this class applies no
        /// range to them.
        /// </summary>
        public static int TypePoint { get; set; }

        public static double RatePointOnSale { get; set; }
        public static double RateUsePoint { get; set; }
        public static bool IsShowCustomerDisplay { get; set; }

        public static string CustomerDispalyImage { get; set; }

        public static bool IsOpenShiftWorkModal { get; set; }

        public static string CashireName { get; set; }

        /// <summary>
        /// Until assigned this is DateTime.MinValue, which compares earlier than any real date.
        /// </summary>
        public static System.DateTime LicenseExpired { get; set; }


        /// <summary>
        /// An int starting at 0; this class fixes no unit for it.
        /// </summary>
        public static int HeartbeatTimeout { get; set; }


        public static string PipName { get; set; }

        public static bool ApplyNewMachineHash { get; set; }

        public static bool IsUpuploadOnlineReport { get; set; }

        public static int FrequencyUploadReport { get; set; }

        public static int ThemeType { get; set; }

        public static int FontType { get; set; }

        /// <summary>
        /// The initializer creates it empty, so it is never null unless a caller assigns null.
        /// </summary>
        public static List<OnlineMobileDevice> OnlineMobileDevices { get; set; } = new List<OnlineMobileDevice>();

        /// <summary>
        /// Null until set, so code that reads its members needs it assigned first.
        /// </summary>
        public static Employee Employee { get; set; }

        public static int OrderDiscountType { get; set; }

        public static bool IsUseWeightBarcode { get; set; }
        public static string WeightBarcodeFormat { get; set; }

        public static int TypeOfEditPriceOnSale { get; set; }

        public static int PriceRoundingType { get; set; }

        public static int PriceRoundingMethod { get; set; }
        public static int DisplaySaleProductListType { get; set; }
        public static bool IsAutoPrintTaxInvoice { get; set; }

        public static bool IsAutoPrintDeliveryInvoice { get; set; }

        public static bool IsAutoPrintDeliveryInvoiceForDebtor { get; set; }

        public static bool IsAutoPrintRequisitionDocument { get; set; }

        public static int DefaultDeliveryInvoiceType { get; set; }

        public static int DefaultTaxInvoiceType { get; set; }
        public static bool EnableSmartProductSearcher { get; set; }
        public static bool EnableSmartProductSearcherOnSale { get; set; }
        public static string CurrencyType { get; set; }
        public static string BarcodeMappingJson { get; set; }

        /// <summary>
        /// 0 : เงินสด
        /// 1 : เครดิต
        /// </summary>
        public static int DefaultSaleType { get; set; }
        public static bool IsEnableCoupon { get; set; }
        public static int CouponExpiredInDay { get; set; }
        public static string PromptPayIdentity { get; set; }
        public static string PromptPayName { get; set; }
        public static bool IsShowPromptPayQRCode { get; set; }

        /// <summary>
        /// Null until set; FoodOrderConfigProvider.GetMappingMachine compares each machine entry
        /// against it.
        /// </summary>
        public static string UUID { get; set; }
        public static bool IsRequestChangeMachine { get; set; }
        public static double MainScreenSize { get; set; }
        public static double CustomerScreenSize { get; set; }
        public static string RemoteMachimeId { get; set; }
        public static string RemoteCashierId { get; set; }
        public static string RemoteMenuBar { get; set; }
        public static string RemoteMachineName { get; set; }

        public static string ComputerName { get; set; }

        public static string AutoDatabaseBackupPath { get; set; }

        public static bool CashDrawerConnectWithPrinter { get; set; }

        /// <summary>
        /// Starts at the enum's zero value until assigned.
        /// </summary>
        public static StockManagementType StockManagementType { get; set; }

        public static bool IsShowProductNotFoundPopup { get; set; }
        public static bool IsShowProductQtyNotEnough { get; set; }

        /// <summary>
        /// Both the current and the base language start as TH.
        /// </summary>
        public static Language CurrentLanguage { get; set; } = Language.TH;
        public static BaseLanguage BaseLanguage { get; set; } = BaseLanguage.TH;

        public static bool IsConfirmCancelSalePassword { get; set; }

        public static bool IsConfirmOpenCashDrawerPassword { get; set; }

        public static bool IsOffline { get; set; }

        /// <summary>
        /// The three id patterns are plain strings, null until set; this class does not check their
        /// format.
        /// </summary>
        public static string ReceiptIdPattern { get; set; }
        public static string TaxInvoiceIdPattern { get; set; }
        public static string DeliveryInvoiceIdPattern { get; set; }

        public static int SkipDataPercent { get; set; }

        /// <summary>
        /// Each of the three display flags has its own port string below; nothing here requires a
        /// port when a flag is on.
        /// </summary>
        public static bool IsEnabledLEDCustomerDisplay1 { get; set; }
        public static bool IsEnabledLEDCustomerDisplay2 { get; set; }
        public static bool IsEnabledLEDCustomerDisplayLED8N { get; set; }
        public static string LEDCustomerDisplay1Port { get; set; }
        public static string LEDCustomerDisplay2Port { get; set; }
        public static string LEDCustomerDisplayLED8NPort { get; set; }

        /// <summary>
        /// Typed as string despite its Is prefix, so it starts as null rather than false.
        /// </summary>
        public static string IsSaveBasicSetting { get; set; }

        public static string LineNotificationToken { get; set; }
        public static string LineUserId { get; set; }
        public static bool EnabledLineNotification { get; set; }

        public static bool IsPrintOrderMode { get; set; }
        public static int FoodOrderType { get; set; }

        public static bool IsWebMode { get; set; }

        public static bool EnabledCloudMemberPoint { get; set; }
        public static string CloudMemberPointUsername { get; set; }
        public static string CloudMemberPointPassword { get; set; }

        /// <summary>
        /// 0 : ใบเสร็จรับเงิน
        /// 1 : ใบกำกับภาษีย่อ
        /// </summary>
        public static int RecipeReceiptType { get; set; }

        /// <summary>
        /// Holds a Process object, null until assigned; this class never starts, watches or ends
        /// it.
        /// </summary>
        public static Process ScreenProcess { get; set; }

        /// <summary>
        /// Computed once, when the class is first touched: the folder that holds the executing
        /// assembly's file, without the file name.
        /// </summary>
        public static string RootPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

        /// <summary>
        /// 0 : DD/MM/YYYY
        /// 1 : YYYY/MM/DD
        /// </summary>
        public static int DateFormat { get; set; } 
        public static int WeightDecimalPlaces { get; set; } 
        public static bool IsAutoBackupToCloud { get; set; }
        public static bool RelaunchUpdate { get; set; }
        public static bool HideShiftWorkExpectPrice { get; set; }

        public static int DecimalFormat { get; set; }

        public static int ProductExpiredWarningsInDay { get; set; }

        public static int BackupFrequencyInHour { get; set; }

        public static bool IsEnableServiceCharge { get; set; }
        /// <summary>
        /// Kept apart from IsEnableServiceCharge, so a rate can stay stored while the flag is
        /// false; it starts at 0.
        /// </summary>
        public static double ServiceChargeRate { get; set; }

        /// <summary>
        /// Each payment-mode flag below is an independent bool; this class ties none of them to
        /// IsEnabledEDCKbank.
        /// </summary>
        public static bool IsEnabledEDCKbank { get; set; }
        public static string EDCKbankPort { get; set; }
        public static bool IsEnabledEDCKbankCreditCard { get; set; }
        public static bool IsEnabledEDCKbankThaiQR { get; set; }
        public static bool IsEnabledEDCKbankQRCredit { get; set; }
        public static bool IsEnabledEDCKbankAlipay { get; set; }
        public static bool IsEnabledEDCKbankWeChat { get; set; }
        
        public static bool IsCustomItemPerPage { get; set; }
        /// <summary>
        /// Starts at 0; IsCustomItemPerPage is a separate flag, and nothing here ties the two
        /// together.
        /// </summary>
        public static int MainItemPerPage { get; set; }
        public static string PosId { get; set; }
        public static bool IsCalPointAfterDiscount { get; set; }

        public static bool IsEnableWriteLog { get; set; }

        public static bool ShowSerialNumberOnReceipt { get; set; }

        public static bool IsShowProductAtLeftQty { get; set; }

        public static int DefaultInstallmentPeriod { get; set; }

        public static bool EnableImportProductDraftFlow { get; set; }

        public static string TelegramNotificationToken { get; set; }
        public static bool EnabledTelegramNotification { get; set; }
        public static string TelegramChatId { get; set; }

        public static bool IsCloudDatabase { get; set; }

        public static string MachineInfoJson { get; set; }

        public static bool IsAutoPrintFoodOrder { get; set; }

        public static string Email { get; set; }

        /// <summary>
        /// The cloud subscription dates start as DateTime.MinValue, and the license count starts at
        /// 0.
        /// </summary>
        public static DateTime CloudSubscriptionStartDate { get; set; }
        public static DateTime CloudSubscriptionExpiredDate { get; set; }
        public static int CloudSubscriptionLicense { get; set; }
        /// <summary>
        /// Stored on its own and never computed from CloudSubscriptionExpiredDate here, so the flag
        /// and the date can disagree until someone updates both.
        /// </summary>
        public static bool IsCloudSubscriptionExpired { get; set; }
        public static string CloudSubscriptionBankName { get; set; }
        public static string CloudSubscriptionBankAccount { get; set; }
        public static string CloudSubscriptionBankType { get; set; }
        public static bool CloudSubscriptionIsVat { get; set; }
        public static bool CloudSubscriptionIsSubscript { get; set; }

        public static bool IsLicenseEDC { get; set; }
        /// <summary>
        /// Defaults to PackageType.StandardStock until assigned.
        /// </summary>
        public static PackageType Package { get; set; } = PackageType.StandardStock;

        public static bool IsAutoShowDeliveryOrderNotification { get; set; }

        /// <summary>
        /// The delivery subscription group mirrors the cloud one above and adds a price.
        /// </summary>
        public static DateTime DeliverySubscriptionStartDate { get; set; }
        public static DateTime DeliverySubscriptionExpiredDate { get; set; }
        public static int DeliverySubscriptionLicense { get; set; }
        /// <summary>
        /// Nullable, so null, meaning not set, stays distinct from a price of 0.
        /// </summary>
        public static decimal? DeliverySubscriptionPrice { get; set; }
        /// <summary>
        /// Like IsCloudSubscriptionExpired, it is kept apart from DeliverySubscriptionExpiredDate.
        /// </summary>
        public static bool IsDeliverySubscriptionExpired { get; set; }
        public static string DeliverySubscriptionBankName { get; set; }
        public static string DeliverySubscriptionBankAccount { get; set; }
        public static string DeliverySubscriptionBankType { get; set; }
        public static bool DeliverySubscriptionIsVat { get; set; }
        public static bool DeliverySubscriptionIsSubscript { get; set; }
    }

    /// <summary>
    /// A separate static holder for food-order settings; its values start at 0 or null, like those
    /// of ConfigProvider.
    /// </summary>
    public static class FoodOrderConfigProvider
    {
        public static int FoodOrderNotificationType { get; set; }

        public static int ServiceNotificationType { get; set; }

        public static int ApprovalType { get; set; }

        /// <summary>
        /// A comma-separated list of machine ids that GetMappingMachine reads; null means none.
        /// </summary>
        public static string MappingMachines { get; set; }

        public static List<string> GetMappingMachine()
        {
            // A null list yields a new empty list, and every call returns a fresh list, so callers
            // may change it freely.
            if (MappingMachines != null)
            {
                // Entries are not trimmed, so 'A,B,C' with UUID 'B' gives [A, C], while 'A, B'
                // keeps ' B' because the space stops the match. Duplicates stay, and a null UUID
                // removes nothing.
                return MappingMachines.Split(',').Where(x => x != ConfigProvider.UUID).ToList();
            }
            return new List<string>();
        }
    }
        
    /// <summary>
    /// A plain pair of an id and a display name, stored in ConfigProvider.OnlineMobileDevices.
    /// </summary>
    public class OnlineMobileDevice
    {
        public string UUId { get; set; }
        public string Name { get; set; }
    }

}
