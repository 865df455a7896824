/*
 * Checks price rounding, VAT, paging, list thinning, the cache and the mapping-machine list
 * against fixed numbers. Several tests change static ConfigProvider settings and reset them
 * afterwards. The Infrastructure collection keeps these tests from running in parallel with other
 * classes that share those settings.
 */
using System.Collections.Generic;
using System.Linq;
using Nordabex.Infrastructure.Cache;
using Nordabex.Infrastructure.Configprovider;
using Nordabex.Infrastructure.Helper;
using Xunit;

namespace Nordabex.Tests.Infrastructure
{
    [Collection("Infrastructure")]
    public class CalculationTests
    {
        /// <summary>
        /// Type sets the direction and method sets the step. Type 1 rounds up, 2 rounds down and 3
        /// rounds to the nearest; method 0 uses quarters and method 1 whole numbers. So 10.10 goes
        /// up to 10.25 or 11, 10.90 goes down to 10.75 or 10, and 10.12 and 10.13 fall on either
        /// side of the 10.125 midpoint. Types 0 and 4 leave the price unchanged.
        /// </summary>
        [Theory]
        [InlineData(10.10, 1, 0, 10.25)]
        [InlineData(10.10, 1, 1, 11)]
        [InlineData(10.90, 2, 0, 10.75)]
        [InlineData(10.90, 2, 1, 10)]
        [InlineData(10.12, 3, 0, 10.00)]
        [InlineData(10.13, 3, 0, 10.25)]
        [InlineData(10.49, 3, 1, 10)]
        [InlineData(10.50, 3, 1, 11)]
        [InlineData(1.0000000000001, 1, 1, 1)]
        [InlineData(10.10, 0, 0, 10.10)]
        [InlineData(10.10, 4, 1, 10.10)]
        public void PriceRounding(double price, int type, int method, double expected)
        {
            // 1.0000000000001 must come out as 1, not 2, so a tiny floating-point excess over a
            // whole number does not round up; the comparison itself is to 10 decimal places.
            Assert.Equal(expected, PriceRoundingHelper.Round(price, type, method), 10);
        }

        [Fact]
        public void PriceRounding_UsesSettingsWhenNotGiven()
        {
            // With no type or method given, Round reads both from ConfigProvider: type 1 with
            // method 1 turns 10.10 into 11.
            ConfigProvider.PriceRoundingType = 1;
            ConfigProvider.PriceRoundingMethod = 1;
            Assert.Equal(11, PriceRoundingHelper.Round(10.10));
            ConfigProvider.PriceRoundingType = 0;
            // RoundUpDecimal takes the number of decimals as its own argument: 1.2351 to 2 places
            // gives 1.24.
            Assert.Equal(1.24, PriceRoundingHelper.RoundUpDecimal(1.2351, 2));
        }

        /// <summary>
        /// VatOut treats the price as net and adds the rate, so 100 gives VAT 7 and a gross of 107.
        /// VatIn treats the price as gross and takes the VAT out, so 107 gives 7 and a net of 100.
        /// NoneVat adds nothing.
        /// </summary>
        [Theory]
        [InlineData(VatType.VatOut, 100, 7, 100, 107)]
        [InlineData(VatType.VatIn, 107, 7, 100, 107)]
        [InlineData(VatType.NoneVat, 100, 0, 100, 100)]
        public void Vat_PerType(VatType type, double price, double vat, double realPrice, double priceWithVat)
        {
            ConfigProvider.RateVat = 7;
            Assert.Equal(vat, VatHelper.CalVat(price, type), 10);
            Assert.Equal(realPrice, VatHelper.RealPrice(price, type), 10);
            Assert.Equal(priceWithVat, VatHelper.PriceWithVat(price, type), 10);
        }

        [Fact]
        public void Vat_GivenRateAndImportedProduct()
        {
            ConfigProvider.RateVat = 10;
            // A rate passed in overrides the configured 10%: 8% of 100 is 8, and 108 with 8%
            // included is a net 100.
            Assert.Equal(8, VatHelper.CalVat(100, VatType.VatOut, 8), 10);
            Assert.Equal(100, VatHelper.RealPrice(108, VatType.VatIn, 8), 10);
            Assert.Equal(7, VatHelper.CalVatForImproductProduct(107, VatType.VatOut), 10);
            Assert.Equal(10, VatHelper.CalVatForImproductProduct(110, VatType.VatIn), 10);
            Assert.Equal(0, VatHelper.CalVatForImproductProduct(110, VatType.NoneVat));
            // Puts back the 7% rate the other tests assume.
            ConfigProvider.RateVat = 7;
        }

        static string Texts(Paging paging) => string.Join(",", paging.Pages.Select(p => p.Text));

        /// <summary>
        /// Ten items per page: 25 found gives 3 pages, and SkipItems is (page - 1) × 10. Up to ten
        /// pages are all listed. Beyond that, First and Last wrap a window of up to ten numbers
        /// starting at page - 3. The window is held at 1 near the start (page 8 gives 1..10) and
        /// cut at the last page near the end (page 20 gives 17..20).
        /// </summary>
        [Theory]
        [InlineData(1, 25, 3, "1,2,3")]
        [InlineData(3, 100, 10, "1,2,3,4,5,6,7,8,9,10")]
        [InlineData(8, 200, 20, "First,1,2,3,4,5,6,7,8,9,10,Last")]
        [InlineData(12, 200, 20, "First,9,10,11,12,13,14,15,16,17,18,Last")]
        [InlineData(20, 200, 20, "First,17,18,19,20,Last")]
        public void Paging_Windows(int page, int found, int totalPages, string texts)
        {
            var paging = PagingHelper.CreatePaging(page, found, 500);
            Assert.Equal(totalPages, paging.TotalPage);
            Assert.Equal((page - 1) * 10, paging.SkipItems);
            Assert.Equal(texts, Texts(paging));
            // The final link, Last included, points at the last page.
            Assert.Equal(totalPages, paging.Pages.Last().PageNumber);
        }

        [Fact]
        public void Paging_PageZeroIsNull()
        {
            // Page 0 gives null rather than an empty paging.
            Assert.Null(PagingHelper.CreatePaging(0, 100, 100));
        }

        /// <summary>
        /// SkipDataPercent counts in tens and drops the last percent / 10 items of every ten by
        /// index. At 30% of 25, indexes ending in 0-6 stay, giving 7 + 7 + 5 = 19. At 35% of 20,
        /// integer division still drops three per ten, leaving 7 + 7 = 14.
        /// </summary>
        [Theory]
        [InlineData(0, 25, 25)]
        [InlineData(30, 25, 19)]
        [InlineData(35, 20, 14)]
        public void ListData_SkipsPercentOfEachTen(int percent, int count, int kept)
        {
            ConfigProvider.SkipDataPercent = percent;
            var result = ListDataHelper.Table(Enumerable.Range(0, count).Select(i => new Page { PageNumber = i }).ToList());
            // The setting is reset before asserting, so a failed assert cannot leave thinning
            // switched on for other tests.
            ConfigProvider.SkipDataPercent = 0;
            Assert.Equal(kept, result.Count);
            Assert.All(result, p => Assert.True(p.PageNumber % 10 < 10 - percent / 10));
        }

        [Fact]
        public void CacheManager_AddGetReplaceDelete()
        {
            // Adding an existing key replaces its value and still returns true. A null key is
            // refused and reads back as null, and Delete returns true only while the key exists.
            Assert.True(CacheManager.Add("infra-key", 1));
            Assert.True(CacheManager.Add("infra-key", 2));
            Assert.Equal(2, CacheManager.Get("infra-key"));
            Assert.False(CacheManager.Add(null, 3));
            Assert.Null(CacheManager.Get(null));
            Assert.True(CacheManager.Delete("infra-key"));
            Assert.False(CacheManager.Delete("infra-key"));
            Assert.Null(CacheManager.Get("infra-key"));
        }

        [Theory]
        [InlineData(null, "")]
        [InlineData("A,ME,B", "A|B")]
        [InlineData("", "")]
        public void GetMappingMachine_LeavesOutThisMachine(string machines, string expected)
        {
            // The current machine's UUID, "ME", is left out of the comma list. Null gives no
            // entries, while "" gives one entry that joins to "".
            ConfigProvider.UUID = "ME";
            FoodOrderConfigProvider.MappingMachines = machines;
            Assert.Equal(expected, string.Join("|", FoodOrderConfigProvider.GetMappingMachine()));
            Assert.Equal(machines == "" ? 1 : machines == null ? 0 : 2, FoodOrderConfigProvider.GetMappingMachine().Count);
        }
    }
}
