/*
 * Checks that activity and product activity records reach the ActivityLog and ProductActivityLog
 * tables of a fresh SQLite database. Activity saves on a pool task, so its test waits for the rows
 * with a bounded poll, while the ProductActivity test reads the rows back at once. Both tests set
 * the cashier id in ConfigProvider first, because each row records it as its creator. The PosDb
 * collection keeps these tests from running alongside other tests that use the same database.
 */
using System;
using System.Linq;
using System.Threading;
using Nordabex.Database;
using Nordabex.Database.DbContext;
using Nordabex.Database.Table;
using Nordabex.Infrastructure;
using Nordabex.Infrastructure.Configprovider;
using Nordabex.Tests.PosDbTests;
using Xunit;

namespace Nordabex.Tests.Infrastructure
{
    [Collection("PosDb")]
    public class ActivityTests
    {
        // Activity saves on a pool task: wait (bounded) for the rows.
        static ActivityLog[] WaitForActivities(int count)
        {
            ActivityLog[] rows = new ActivityLog[0];
            // Stops as soon as at least count rows exist or after 100 × 50 ms = 5 s, whichever
            // comes first; callers check the count themselves.
            for (int i = 0; i < 100 && rows.Length < count; i++)
            {
                Thread.Sleep(50);
                rows = PosDb.Instance.Table<ActivityLog>(false).ToList().ToArray();
            }
            return rows;
        }

        [Fact]
        public void Activity_HistoryLogAlwaysAndLogOnlyOnListedMachines()
        {
            TestDb.Sqlite();
            // Connections are kept per thread: drop the pool threads' ones made for other tests' databases.
            for (int id = 1; id < 1000; id++) PosDbContext.Instance.Dispose(id);
            ConfigProvider.CashireId = "cashier-1";
            ConfigProvider.UUID = "not-listed";
            Activity.Instance.Init();
            // With the UUID "not-listed", this Log call is expected to write nothing, whereas the
            // HistoryLog call below writes a row whatever the machine.
            Activity.Instance.Log("Sale", "skipped", "not listed");
            Activity.Instance.HistoryLog("Sale", "Void bill", "bill 42", true);
            // With this UUID set, the next Log call is expected to write a row.
            ConfigProvider.UUID = "03000200-0400-0500-0006-000700080009";
            Activity.Instance.Log("Stock", "Adjust", "listed");

            WaitForActivities(2);
            // Extra time so that a late row from the skipped Log call would show up; the assert
            // below expects exactly two rows.
            Thread.Sleep(200);
            // Sorted by title, "Adjust" comes before "Void bill", so rows[1] is the history entry.
            var rows = PosDb.Instance.Table<ActivityLog>(false).ToList().OrderBy(r => r.Title).ToArray();
            Assert.Equal(new[] { "Adjust", "Void bill" }, rows.Select(r => r.Title));
            var history = rows[1];
            Assert.Equal(("Sale", "bill 42", true, "cashier-1"), (history.Page, history.Description, history.ShowOnAdmin, history.CreateBy));
            // The creation time must fall within a minute of now.
            Assert.True((DateTime.Now - history.Create).TotalMinutes < 1);
        }

        [Fact]
        public void ProductActivity_LogsOneRowPerChangedField()
        {
            TestDb.Sqlite();
            ConfigProvider.CashireId = "cashier-2";
            // These tables let the log show category and unit names instead of ids; no unit row
            // exists for id 9.
            PosDb.Instance.Insert(new ProductCategory { Id = 1, Name = "Drinks" });
            PosDb.Instance.Insert(new ProductCategory { Id = 2, Name = "Snacks" });
            PosDb.Instance.Insert(new ProductUnit { Id = 1, Name = "Bottle" });
            var before = new Product { Barcode = "885001", Name = "Water", Category = 1, Unit = 1, Cost = 10.001, RetailPrice = 15 };
            var after = new Product { Barcode = "885001", Name = "Water 1L", Category = 2, Unit = 9, Cost = 10.004, RetailPrice = 16, Remarks = "",
                VendorId = "V09", StockManagementType = 1, HasTierPrice = true };

            // One row is written for each field that differs, in the order expected below. The
            // unchanged Barcode gets no row, and neither does the Cost change from 10.001 to
            // 10.004 or Remarks going from unset to "". Unit 9 has no name, so its new data is
            // empty.
            ProductActivity.Instance.CompareChangeField(before, after, "Product", "7", 3);
            // Adds one more row whose old and new data both hold the quantity, "12".
            ProductActivity.Instance.LogChangeStateWithQty("885001", 12, "Receive", "PO-1", 3);

            var rows = PosDb.Instance.Table<ProductActivityLog>(false).ToList().OrderBy(r => r.Id)
                .Select(r => (r.Type, r.OldData, r.NewData)).ToArray();
            Assert.Equal(new[]
            {
                ((int)ProductActivityType.Name, "Water", "Water 1L"),
                ((int)ProductActivityType.Category, "Drinks", "Snacks"),
                ((int)ProductActivityType.Unit, "Bottle", ""),
                ((int)ProductActivityType.RetailPrice, "15", "16"),
                ((int)ProductActivityType.Vendor, "", "V09"),
                ((int)ProductActivityType.StockManagementType, "0", "1"),
                ((int)ProductActivityType.HasTierPrice, "False", "True"),
                ((int)ProductActivityType.QtyTransactionIn, "12", "12"),
            }, rows);
            // Every row carries the barcode, the cashier id set above and the warehouse id 3 that
            // was passed to both calls.
            Assert.All(PosDb.Instance.Table<ProductActivityLog>(false).ToList(), r =>
                Assert.Equal(("885001", "cashier-2", 3), (r.Barcode, r.CreateBy, r.WarehouseId)));
        }
    }
}
