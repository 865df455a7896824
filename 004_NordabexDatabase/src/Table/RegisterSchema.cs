/*
 * Holds per-machine registration, license and device settings in RegisterSchema, plus two small
 * records, PrinterSetting and DatabaseLog. None of the three carries LinqToDB table or column
 * attributes; only the unqualified PrimaryKey, Indexed and AutoIncrement markers appear.
 * RegisterSchema is a flat property bag whose initializers set the defaults a new instance starts
 * with. Properties without an initializer start at null, 0 or false.
 */
using System;

namespace Nordabex.Database.Table {
    public class RegisterSchema {
        #region Core

        /// <summary>
        /// Each new instance calls KeyHelper.Generator.NewKey() once during construction; any value
        /// assigned afterwards replaces it.
        /// </summary>
        [PrimaryKey]
        [Indexed]
        public string PrimaryKey { get; set; } = KeyHelper.Generator.NewKey();

        public string UUID { get; set; }//เครื่องที่ผูกไว้

        public string PackageType { set; get; }//Go,Gpro,Gpro+,Gpro+Plus,G24,Online

        public string InstallKey { set; get; }//รหัสลง

        public string Email { get; set; }//อีเมล์

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string Status { get; set; }//สถานะ

        /// <summary>
        /// Kept as a string, like RegisterDate, LocalRegisterDate, CloudExpire and LastOnline, so
        /// expiry checks have to parse it in whatever format was written.
        /// </summary>
        public string ExpireDate { get; set; }//วันหมดอายุ

        public string Price { get; set; }//ราคา

        public string LatestVersion { get; set; }//อัพเดทล่าสุด

        public bool AutoUpdate { get; set; }//ตรวจสอบการอัพเดทใหม่อัตโนมัติ

        public bool AutoBackup { get; set; }//ตรวจสอบการสำรองข้อมูลใหม่อัตโนมัติ

        public string News { get; set; }

        public string RegisterDate { get; set; }//วันเริ่มใช้งาน

        public string LocalRegisterDate { get; set; }//วันเริ่มใช้งานเครื่องนี้

        public int login { set; get; } = 0;

        public bool IsSaveUserPass { get; set; }

        public string SaveUsername { get; set; }

        public string SavePassword { get; set; }

        #endregion Core

        #region Ext Field

        public string ExtendInfo { set; get; }

        public string ChangeMachineInfo { set; get; }//info for change machine id

        /// <summary>
        /// Starts false, so a new instance reports no pending machine-change request;
        /// ChangeMachineInfo beside it starts null.
        /// </summary>
        public bool IsChangeMachineRequestPending { set; get; } = false;

        #endregion Ext Field

        #region Printer

        public string PrinterName58mm { get; set; }

        public string PrinterName75mm { get; set; }

        public string PrinterName80mm { get; set; }

        public string PrinterNameA5 { get; set; }

        public string PrinterNameA4 { get; set; }

        public string PrinterNameTaxA5 { get; set; }

        public string PrinterNameTaxA4 { get; set; }

        /// <summary>
        /// Defaults to 1, so a new instance selects the 58mm layout under the codes noted here. The
        /// other document-type selectors (RequisitionDocumentType, FoodOrderType,
        /// DefaultDeliveryInvoiceType, DefaultTaxInvoiceType, DeliveryInvoiceType) all start at 0.
        /// </summary>
        public int ReceiptType { set; get; } = 1;//0=A5,1=58mm,2=75mm

        public int RequisitionDocumentType { set; get; } = 0;//0=A5,1=80mm

        public int FoodOrderType { set; get; } = 0;//0=Bar,1=Food

        public int DefaultDeliveryInvoiceType { set; get; } = 0; //0=A5,1=A4

        public int DefaultTaxInvoiceType { set; get; } = 0; //0=A5,1=A4

        /// <summary>
        /// Per its comment, the value is the copy count itself, and it starts at 1. The per-format
        /// counts below, Receipt58MMCopy through RequisitionA4Copy, have no initializer and start
        /// at 0.
        /// </summary>
        public int ReceiptCopyPrint { set; get; } = 1;//0=0,1=1,2=2

        public bool IsAutoPrintReceipt { set; get; }

        public bool IsAutoPrintTaxInvoice { set; get; }

        public bool IsAutoPrintDeliveryInvoice { set; get; }

        public bool IsAutoPrintDeliveryInvoiceForDebtor { set; get; }

        public bool IsAutoPrintRequisitionDocument { set; get; }

        public string PrinterNameDeliveryInvoiceA5 { get; set; }

        public string PrinterNameDeliveryInvoiceA4 { get; set; }

        public string PrinterNameBillingNoteInvoiceA5 { get; set; }

        public string PrinterNameBillingNoteInvoiceA4 { get; set; }

        /// <summary>
        /// DeliveryInvoiceType and DefaultDeliveryInvoiceType are separate properties with the same
        /// 0/1 coding; nothing here keeps them equal.
        /// </summary>
        public int DeliveryInvoiceType { set; get; } = 0;//0=A5,1=A4

        public string PrinterNameCreditNoteInvoiceA5 { get; set; }

        public string PrinterNameCreditNoteInvoiceA4 { get; set; }

        public string PrinterNameRequisitionA5 { get; set; }

        public string PrinterNameRequisitionA4 { get; set; }

        public string PrinterNameBarcode { get; set; }

        #endregion Printer

        #region number of copies

        public int Receipt58MMCopy { set; get; }

        public int Receipt75MMCopy { set; get; }

        public int Receipt80MMCopy { set; get; }

        public int ReceiptA5Copy { set; get; }

        public int ReceiptA4Copy { set; get; }

        public int TaxInvoiceA5Copy { set; get; }

        public int TaxInvoiceA4Copy { set; get; }

        public int DeliveryInvoiceA5Copy { set; get; }

        public int DeliveryInvoiceA4Copy { set; get; }

        public int CreditNoteInvoiceA5Copy { set; get; }

        public int CreditNoteInvoiceA4Copy { set; get; }

        public int RequisitionA5Copy { set; get; }

        public int RequisitionA4Copy { set; get; }

        #endregion number of copies

        #region preview

        public bool IsPreviewInvoice58mm { set; get; }

        public bool IsPreviewInvoice75mm { set; get; }

        public bool IsPreviewInvoice80mm { set; get; }

        public bool IsPreviewInvoiceA5 { set; get; }

        public bool IsPreviewInvoiceA4 { set; get; }

        public bool IsPreviewTaxInvoiceA5 { set; get; }

        public bool IsPreviewTaxInvoiceA4 { set; get; }

        public bool IsPreviewDeliveryInvoiceA5 { set; get; }

        public bool IsPreviewDeliveryInvoiceA4 { set; get; }

        public bool IsPreviewBillingNoteInvoiceA5 { set; get; }

        public bool IsPreviewBillingNoteInvoiceA4 { set; get; }

        public bool IsPreviewCreditNoteInvoiceA5 { set; get; }

        public bool IsPreviewCreditNoteInvoiceA4 { set; get; }

        public bool IsPreviewRequisitionA5 { set; get; }

        public bool IsPreviewRequisitionA4 { set; get; }

        #endregion Preview

        #region Cash Drawer

        public bool IsOpenCashDrawerAuto { get; set; }

        /// <summary>
        /// CashDrawerPort and CashDrawerOpenMessage are free text; nothing here validates a port
        /// name or message format.
        /// </summary>
        public string CashDrawerPort { get; set; }

        public string CashDrawerOpenMessage { get; set; }
        /// <summary>
        /// A separate flag from IsOpenCashDrawerAuto; both start false.
        /// </summary>
        public bool CashDrawerConnectWithPrinter { get; set; }

        #endregion Cash Drawer

        #region Customer Display

        public bool IsShowCustomerDisplay { get; set; }

        public string CustomerDispalyImage { get; set; }

        #endregion Customer Display

        #region Database Connection

        /// <summary>
        /// DbType is a bare int with no codes given here. Nothing here clears the MySQL or SQL
        /// Server fields of whichever group it does not select, so both groups can hold values at
        /// once.
        /// </summary>
        public string DbPath { get; set; }

        public int DbType { get; set; }

        public string MysqlServerName { get; set; }

        public string MysqlUserId { get; set; }

        public string MysqlPassword { get; set; }

        public string MysqlDbName { get; set; }

        public string SqlServerServerName { get; set; }

        public string SqlServerUserId { get; set; }

        public string SqlServerPassword { get; set; }

        public string SqlServerDbName { get; set; }

        #endregion Database Connection

        #region Important Link

        public string WebsiteUrl { get; set; }

        public string ManualUrl { get; set; }

        public string ManaultDbUrl { get; set; }

        public string UpdatePath { get; set; }

        public string FacebookUrl { get; set; }

        #endregion Important Link

        #region Cloud Connection

        public string CloudIpAddress { get; set; }

        public string CloudDatabaseName { set; get; }

        public string CloudUserName { get; set; }

        public string CloudPassword { get; set; }

        public string CloudType { get; set; }

        public string CloudExpire { set; get; }

        #endregion Cloud Connection

        public string MappingMachine { set; get; }

        public bool IsUploadReport { set; get; }

        /// <summary>
        /// Starts at 0, the every-day setting in the codes noted here; IsUploadReport is
        /// independent and starts false.
        /// </summary>
        public int FrequencyUploadReport { set; get; } = 0;//0=Everyday,1=Twice a day,2=2 Hours,3=3 hours

        public string ComputerName { set; get; }

        public int ThemeType { set; get; } = 1;

        public bool EnableSmartProductSearcher { set; get; }

        public bool EnableSmartProductSearcherOnSale { set; get; }

        /// <summary>
        /// MainScreenSize and CustomerScreenSize are doubles with no initializer, so both start at
        /// 0.
        /// </summary>
        public double MainScreenSize { set; get; }

        public double CustomerScreenSize { set; get; }

        public string AutoDatabaseBackupPath { set; get; }

        /// <summary>
        /// No initializer, so a new instance holds 0, which is neither of the two noted codes,
        /// until something assigns it.
        /// </summary>
        public int Language { set; get; }//1=EN,2=TH

        #region Customer Display

        /// <summary>
        /// Each of the three LED display flags pairs with its own port string below; enabling one
        /// does not set its port.
        /// </summary>
        public bool IsEnabledLEDCustomerDisplay1 { set; get; }

        public bool IsEnabledLEDCustomerDisplay2 { set; get; }

        public bool IsEnabledLEDCustomerDisplayLED8N { set; get; }

        public string LEDCustomerDisplay1Port { set; get; }

        public string LEDCustomerDisplay2Port { set; get; }

        public string LEDCustomerDisplayLED8NPort { set; get; }

        #endregion Customer Display

        #region basic setting

        public bool IsSaveBasicSetting { set; get; } = false;

        #endregion basic setting

        public int FontType { set; get; } = 0;//0=Kanit,1=Arial,2=Tahoma

        public bool IsCacheEnabled { set; get; } = false;//cloud internet speed

        public string LastOnline { set; get; }

        /// <summary>
        /// Held as a string, so counting up means parsing and re-formatting it.
        /// </summary>
        public string OfflineCount { set; get; }

        public string TermsAndConditions { set; get; }

        public string AcknowlegedKernelPowerDate { set; get; }

        #region Payment method

        /// <summary>
        /// Each EDC payment flag starts false and is independent of the others and of IsLicenseEDC;
        /// none of them is checked against EDCKbankPort here.
        /// </summary>
        public bool IsEnabledEDCKbank { set; get; }

        public bool IsEnabledEDCKbankCreditCard { set; get; }

        public bool IsEnabledEDCKbankThaiQR { set; get; }

        public bool IsEnabledEDCKbankQRCredit { set; get; }

        public bool IsEnabledEDCKbankAlipay { set; get; }

        public bool IsEnabledEDCKbankWeChat { set; get; }

        public string EDCKbankPort { set; get; }

        #endregion Payment method

        public bool IsCustomItemPerPage { set; get; } = false;

        /// <summary>
        /// Starts at 9, next to IsCustomItemPerPage, which starts false; nothing here links the
        /// two.
        /// </summary>
        public int MainItemPerPage { set; get; } = 9;

        /// <summary>
        /// Starts as an empty string, not null, so reading it on a new instance gives no null.
        /// </summary>
        public string PosId { set; get; } = "";

        /// <summary>
        /// The only bool here that starts true; every other bool starts false, explicitly or by
        /// default.
        /// </summary>
        public bool IsEnableWriteLog { set; get; } = true;

        public string LatestLoginVersion { set; get; }

        public string LockDatabasePassword { get; set; }

        public bool IsAutoPrintFoodOrder { get; set; }

        public bool IsLicenseEDC { set; get; }

        public int SelectedDeliveryShopId { set; get; } = 0;

        public bool IsAutoShowDeliveryOrderNotification { set; get; } = false;

        public int SelectedValberiaShopId { set; get; } = 0;
    }

    /// <summary>
    /// A key plus three fields. Id carries AutoIncrement on the unqualified attribute set, and the
    /// class has no LinqToDB mapping.
    /// </summary>
    public class PrinterSetting {
        [Indexed]
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        public string PrinterType { get; set; }

        public string PrinterName { get; set; }

        public int Copy { get; set; }
    }

    /// <summary>
    /// Records a name together with its creator and time. CreateDate is non-nullable, so an unset
    /// value is DateTime.MinValue rather than null.
    /// </summary>
    public class DatabaseLog {
        [PrimaryKey]
        [Indexed]
        [AutoIncrement]
        public int Id { set; get; }

        public string Name { set; get; }

        public string CreateBy { set; get; }

        public DateTime CreateDate { set; get; }
    }
}
