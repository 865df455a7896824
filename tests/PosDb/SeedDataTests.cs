/*
 * Runs SeedData.doSeedData on a fresh SQLite or MySQL database and checks that the seeded rows
 * refer to each other. Order details point at existing orders, the single instalment plan uses the
 * three-part template and has three detail rows, and import details with a location point at one
 * in the same warehouse. It also checks fixed id ranges and that each listed lookup table has
 * rows. Rows<T> reads with Table<T>(false), so every count comes from the database rather than the
 * cache.
 */
using System;
using System.Linq;
using Nordabex.Database;
using Nordabex.Database.Table;
using Xunit;

namespace Nordabex.Tests.PosDbTests
{
    [Collection("PosDb")]
    public class SeedDataTests
    {
        static ITableQuery<T> Rows<T>() where T : class, new() => PosDb.Instance.Table<T>(false);

        [Theory, InlineData(PosDb.DbType.Sqlite), InlineData(PosDb.DbType.Mysql)]
        public void SeedsAnEmptyDatabaseWithRowsThatReferToEachOther(PosDb.DbType dbType)
        {
            if (dbType == PosDb.DbType.Sqlite) TestDb.Sqlite(); else TestDb.Mysql();
            new SeedData().doSeedData(new DictionaryWithDefault<string, string>());

            var orders = Rows<Orders>().Select(x => x.Id).ToList();
            Assert.True(orders.Count > 2);
            Assert.All(Rows<OrdersDetail>(), x => Assert.Contains(x.OrderId, orders));
            var template = Rows<Installment>().Single(x => x.Part == 3);
            Assert.Equal(template.Id, Rows<OrderInstallment>().Single().TemplateId);
            // Single() on OrderInstallment also fails if the seed wrote more than one plan.
            Assert.Equal(3, Rows<OrderInstallmentDetail>().Count(x => x.OrderInstallmentId == Rows<OrderInstallment>().Single().Id));
            Assert.Equal(Enumerable.Range(1, 20), Rows<ImportProduct>().Select(x => x.Id).OrderBy(x => x));
            var locations = Rows<WarehouseLocation>().ToList();
            // Four locations, in id order two for warehouse 1 then two for warehouse 2.
            Assert.Equal(new[] { 1, 1, 2, 2 }, locations.OrderBy(x => x.Id).Select(x => x.WarehouseId));
            // Details whose location is 0 have none and are skipped; any other must match a
            // location of its own warehouse.
            Assert.All(Rows<ImportProductDetail>().Where(x => x.WarehouseLocationId != 0), x => Assert.Contains(locations, l => l.Id == x.WarehouseLocationId && l.WarehouseId == x.WarehouseId));
            Assert.Equal(Enumerable.Range(1, 48), Rows<RestaurantTable>().Select(x => x.Id).OrderBy(x => x));
            // These tables only need at least one row each.
            Assert.All(new[] { Rows<MemberTitle>().Count(), Rows<EmployeeRight>().Count(), Rows<ProductUnit>().Count(), Rows<ProductCategory>().Count(),
                Rows<TempOrdersDetail>().Count(), Rows<ReceiptSetting>().Count(), Rows<ShortMenuProduct>().Count(), Rows<PurchaseOrderDetail>().Count(),
                Rows<StockCheckDetail>().Count(), Rows<ExpensesAccountCategory>().Count(), Rows<ProductSerial>().Count(), Rows<QuotationDetail>().Count(),
                Rows<TempRequisitionItem>().Count(), Rows<RequisitionItem>().Count(), Rows<BarcodeMappingSetting>().Count(), Rows<DocumentDesign>().Count() }, n => Assert.True(n > 0));
        }
    }
}
