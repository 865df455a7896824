/*
 * Checks the text formatting helpers: bill numbers from per-document patterns, money, dates, times
 * and quantities, file sizes, package names and VAT labels. The constructor runs before every test
 * and replaces FormatHelper.resources with entries that echo their own keys in angle brackets.
 * That way the expected strings show which month name was looked up without needing real
 * translations. Tests that change ConfigProvider settings put them back, since the Infrastructure
 * collection shares them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nordabex.Infrastructure.Configprovider;
using Nordabex.Infrastructure.Helper;
using Xunit;

namespace Nordabex.Tests.Infrastructure
{
    [Collection("Infrastructure")]
    public class FormatHelperTests
    {
        public FormatHelperTests()
        {
            FormatHelper.resources = Enumerable.Range(1, 12).SelectMany(m => new[] { "ShortMonth" + m, "Month" + m })
                .ToDictionary(k => k, k => "<" + k + ">");
            // Format 0 prints the calendar year as it is.
            ConfigProvider.DateFormat = 0;
        }

        [Fact]
        public void BillId_WithoutPatternIsPlainNumber()
        {
            // An empty pattern ignores the document type and date, and the number is padded to six
            // digits.
            ConfigProvider.ReceiptIdPattern = "";
            Assert.Equal("000042", 42.BillId());
            Assert.Equal("000042", 42.BillId("Receipt", new DateTime(2024, 3, 7)));
        }

        /// <summary>
        /// {YY}, {MM} and {DD} give a two-digit year, month and day, and {n} pads {NO} to n digits.
        /// So 42 becomes 00042 with {5}, 042 with {3}, and stays unpadded without a width. A longer
        /// number such as 123456 is kept whole, and an unknown type falls back to the receipt
        /// pattern.
        /// </summary>
        [Theory]
        [InlineData("Receipt", 42, "RC240307-00042")]
        [InlineData("TaxInvoice", 42, "TX2442")]
        [InlineData("DeliveryInvoice", 42, "DV0307042")]
        [InlineData("Other", 42, "RC240307-00042")]
        [InlineData("Receipt", 123456, "RC240307-123456")]
        public void BillId_FollowsPatternOfDocumentType(string type, int billId, string expected)
        {
            ConfigProvider.ReceiptIdPattern = "RC{YY}{MM}{DD}-{5}{NO}";
            ConfigProvider.TaxInvoiceIdPattern = "TX{YY}{NO}";
            ConfigProvider.DeliveryInvoiceIdPattern = "DV{MM}{DD}{3}{NO}";
            Assert.Equal(expected, billId.BillId(type, new DateTime(2024, 3, 7)));
        }

        /// <summary>
        /// Format 0 shows two decimals with a thousands separator and format 1 shows none, so
        /// 1234.567 becomes 1,234.57 or 1,235.
        /// </summary>
        [Theory]
        [InlineData(0, "1,234.57")]
        [InlineData(1, "1,235")]
        public void Money_FollowsDecimalFormat(int decimalFormat, string expected)
        {
            ConfigProvider.DecimalFormat = decimalFormat;
            Assert.Equal(expected, 1234.567.Money());
        }

        [Fact]
        public void Dates_TimesAndQuantities()
        {
            var date = new DateTime(2024, 3, 7, 13, 5, 9);
            Assert.Equal("7 <ShortMonth3> 2024", date.DateString());
            Assert.Equal("7 <Month3> 2024", date.FullDateString());
            Assert.Equal("<Month12>", FormatHelper.GetMonthFullName(12));
            Assert.Equal("", FormatHelper.GetMonthFullName(13));
            Assert.Equal("13:05:09", date.Timestring());
            // The default DateTime prints as "-" in every date and time form, and month 13 has no
            // name, so it gives "".
            Assert.Equal("-", default(DateTime).DateString());
            Assert.Equal("-", default(DateTime).FullDateString());
            Assert.Equal("-", default(DateTime).Timestring());
            // Whole quantities drop their decimals and others show two; QtyFormat rounds the
            // number itself to two places.
            Assert.Equal("1,200", 1200.0.Quantity());
            Assert.Equal("2.50", 2.5.Quantity());
            Assert.Equal(2.46, FormatHelper.QtyFormat(2.456));
        }

        [Fact]
        public void DateFormatOneShowsBuddhistYear()
        {
            // Format 1 adds 543 to the year, so 2024 is shown as 2567.
            ConfigProvider.DateFormat = 1;
            Assert.Equal("7 <ShortMonth3> 2567", new DateTime(2024, 3, 7).DateString());
            Assert.Equal("7 <Month3> 2567", new DateTime(2024, 3, 7).FullDateString());
            ConfigProvider.DateFormat = 0;
        }

        /// <summary>
        /// 1000 bytes already shows as KB and 1536 gives 1.5 KB. This means the value is divided by
        /// 1024 and shown with one decimal, with 0.98 rounding to 1.0.
        /// </summary>
        [Theory]
        [InlineData(500, "500.0 B")]
        [InlineData(1000, "1.0 KB")]
        [InlineData(1536, "1.5 KB")]
        [InlineData(5L * 1024 * 1024 * 1024, "5.0 GB")]
        public void FormatSize(long bytes, string expected)
        {
            Assert.Equal(expected, FileHelper.FormatSize(bytes));
        }

        [Theory]
        [InlineData(PackageType.MiniPos, "MiniPOS")]
        [InlineData(PackageType.ProPosProStock, "ProPOS+ProStock")]
        [InlineData(PackageType.Restaurant, "Restaurant")]
        [InlineData((PackageType)9, "POS")]
        public void GetCurrentPackageName(PackageType package, string expected)
        {
            // An undefined package value, 9, gets the generic name "POS", and the setting is put
            // back to StandardStock afterwards.
            ConfigProvider.Package = package;
            Assert.Equal(expected, PackageHelper.GetCurrentPackageName());
            ConfigProvider.Package = PackageType.StandardStock;
        }

        /// <summary>
        /// VatOnProduct has no label and gives an empty string.
        /// </summary>
        [Theory]
        [InlineData(VatType.NoneVat, "-")]
        [InlineData(VatType.VatIn, "VAT Included")]
        [InlineData(VatType.VatOut, "VAT Excluded")]
        [InlineData(VatType.VatOnProduct, "")]
        public void VatToString(VatType vat, string expected)
        {
            Assert.Equal(expected, VatHelper.toString(vat));
        }
    }
}
