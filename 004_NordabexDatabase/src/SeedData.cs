/*
 * Fills an empty point-of-sale database with demonstration data: lookup tables, staff and access
 * rights, members, products, document layouts and settings, then randomly generated sales, stock
 * imports, requisitions, returns and serial numbers. doSeedData is the one public entry point. It
 * stores the text lookup, sets the thread culture and then calls each private seeder in a fixed
 * order. That order matters because later steps read back what earlier ones inserted, such as the
 * highest order or import Id, the product list, the member list and the employee list. Every row
 * is written through PosDb.Instance, and most steps share the cashierId and rng fields.
 */
using LinqToDB;
using Nordabex.Database.Table;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Nordabex.Database
{
    /// <summary>
    /// Holds no database connection of its own, since every write goes through PosDb.Instance. An
    /// instance only carries the text lookup, the cashier Id and the random generator from one
    /// seeding step to the next.
    /// </summary>
    public class SeedData
    {
        /// <summary>
        /// Display-text lookup keyed by Strings constants. doSeedData assigns it first, and most
        /// seeders then read names, headers and remarks from it, so none of them can run before
        /// doSeedData has set it.
        /// </summary>
        private DictionaryWithDefault<string, string> resources;

        /// <summary>
        /// Runs each seeding step once, in order. The order keeps these dependencies: Employee
        /// before RightUser, which grants rights to the employees it reads back; Product before
        /// anything that looks products up; Member before Orders and RequsitionsHistory;
        /// CurentOrder and Installment before Orders, which continues from the highest existing
        /// order; stockImport before Warehouse, which continues from the highest import Id; Orders
        /// before ProductSerial, which links serials to sold lines; CurentRequisition before
        /// RequsitionsHistory. Moving a step can make a First call throw on an empty table.
        /// </summary>
        public void doSeedData(DictionaryWithDefault<string, string> resources)
        {
            this.resources = resources;
            // Sets the culture of the calling thread before any row is built, so the date and
            // number formatting done on this thread while seeding follows it. The setting stays in
            // effect after doSeedData returns.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(Strings.ctl00551);
            Title();
            Employee();
            Product();
            UnitProduct();
            TypeProduct();
            EmployeeRight();
            RightUser();
            Member();
            CurentOrder();
            Receipt();
            DeliveryInvoice();
            BillingNoteInvoice();
            CreditNoteSetting();
            RequisitionDocument();
            Setting();
            ShortMenu();
            Installment();
            CreateInstallmentRule();
            Orders();
            stockImport();
            PurchaseOrder();
            CheckStock();
            ExpensesAccountCategory();
            ProductSerial();
            Table();
            Quotation();
            Warehouse();
            Requisitioner();
            CurentRequisition();
            RequsitionsHistory();
            BarcodeMapping();
            CustomDocument();
        }

        /// <summary>
        /// Creates one open requisition for the same Strings Id that the second requisitioner and
        /// member use. It then attaches three temporary items whose barcodes are among the seeded
        /// products. RequsitionsHistory later continues numbering from the highest requisition,
        /// which at that point is this one.
        /// </summary>
        private void CurentRequisition()
        {
            Requisition currentRequisition = new Table.Requisition()
            {
                CreateBy = cashierId,
                CustomId = 1,
                Create = DateTime.Now,
                RequisitionerId = Strings.ctl00008
            };
            int requisitionId = 0;
            // The value returned by Insert is turned into text and parsed. The items are written
            // only when it parses as an int, and that int becomes their RequisitionId. If parsing
            // fails, nothing more is inserted and no error is raised.
            if (int.TryParse(PosDb.Instance.Insert(currentRequisition).ToString(), out requisitionId))
            {
                List<TempRequisitionItem> requisitionItem = new List<TempRequisitionItem>();
                requisitionItem.Add(new TempRequisitionItem()
                {
                    RequisitionId = requisitionId,
                    Barcode = Strings.ctl00003,
                    Date = DateTime.Now,
                    Qty = 2
                });
                requisitionItem.Add(new TempRequisitionItem()
                {
                    RequisitionId = requisitionId,
                    Barcode = Strings.ctl00335,
                    Date = DateTime.Now,
                    Qty = 2
                });
                requisitionItem.Add(new TempRequisitionItem()
                {
                    RequisitionId = requisitionId,
                    Barcode = Strings.ctl00336,
                    Date = DateTime.Now,
                    Qty = 1
                });
                PosDb.Instance.Insert(requisitionItem);
            }
        }

        /// <summary>
        /// Inserts two requisitioners whose Ids are the same Strings constants used for the two
        /// members, so a RequisitionerId drawn from the member list in RequsitionsHistory matches a
        /// row here. Birth dates lie 30 and 40 years back, and expiry dates 30 and 130 days ahead
        /// of the seeding time.
        /// </summary>
        private void Requisitioner()
        {
            List<Requisitioner> requisitionerList = new List<Requisitioner>();
            requisitionerList.Add(new Requisitioner()
            {
                Id = Strings.ctl00004,
                FirstName = Strings.ctl00337,
                LastName = Strings.ctl00338,
                BirthDate = DateTime.Now.AddYears(-30),
                Create = DateTime.Now,
                Email = Strings.ctl00012,
                CreateBy = cashierId,
                Expire = DateTime.Now.AddDays(30),
                Title = 1,
                Tel = Strings.ctl00011
            });
            requisitionerList.Add(new Requisitioner()
            {
                Id = Strings.ctl00008,
                FirstName = Strings.ctl00339,
                LastName = Strings.ctl00552,
                BirthDate = DateTime.Now.AddYears(-40),
                Create = DateTime.Now,
                Email = Strings.ctl00012,
                CreateBy = cashierId,
                Expire = DateTime.Now.AddDays(130),
                Title = 1,
                Tel = Strings.ctl00011
            });
            PosDb.Instance.Insert(requisitionerList);
        }

        /// <summary>
        /// Creates two warehouses with two locations each, then adds ten more stock imports spread
        /// over those locations. The locations get explicit Ids 1 to 4, and the import details
        /// refer to those Ids. Changing them here therefore changes which location each detail
        /// points at.
        /// </summary>
        private void Warehouse()
        {
            Warehouse warehouse = new Warehouse();
            warehouse.Code = Strings.ctl00341;
            warehouse.Name = resources[Strings.ctl00342];
            warehouse.StockManagementType = (int)StockManagementType.StockImport;
            warehouse.Location = resources[Strings.ctl00343];
            PosDb.Instance.Insert(warehouse);

            Warehouse warehouse2 = new Warehouse();
            warehouse2.Code = Strings.ctl00344;
            warehouse2.Name = resources[Strings.ctl00553];
            warehouse2.StockManagementType = (int)StockManagementType.StockImport;
            warehouse2.Location = resources[Strings.ctl00554];
            PosDb.Instance.Insert(warehouse2);

            WarehouseLocation warehouseLocation = new WarehouseLocation();
            // The first warehouse above is given no explicit Id, so this link to WarehouseId 1
            // holds only if the database numbers that warehouse 1. Likewise, the locations with
            // WarehouseId 2 rely on the second warehouse getting Id 2.
            warehouseLocation.WarehouseId = 1;
            warehouseLocation.Code = Strings.ctl00347;
            warehouseLocation.Name = resources[Strings.ctl00348];
            warehouseLocation.Id = 1;
            PosDb.Instance.Insert(warehouseLocation);

            WarehouseLocation warehouseLocation2 = new WarehouseLocation();
            warehouseLocation2.WarehouseId = 1;
            warehouseLocation2.Code = Strings.ctl00349;
            warehouseLocation2.Name = resources[Strings.ctl00555];
            warehouseLocation2.Id = 2;
            PosDb.Instance.Insert(warehouseLocation2);

            WarehouseLocation warehouseLocation3 = new WarehouseLocation();
            warehouseLocation3.WarehouseId = 2;
            warehouseLocation3.Code = Strings.ctl00556;
            warehouseLocation3.Name = resources[Strings.ctl00348];
            warehouseLocation3.Id = 3;
            PosDb.Instance.Insert(warehouseLocation3);

            WarehouseLocation warehouseLocation4 = new WarehouseLocation();
            warehouseLocation4.WarehouseId = 2;
            warehouseLocation4.Code = Strings.ctl00352;
            warehouseLocation4.Name = resources[Strings.ctl00555];
            warehouseLocation4.Id = 4;
            PosDb.Instance.Insert(warehouseLocation4);

            // Reads the import with the highest Id, which after stockImport is the tenth one. If
            // the table holds none, the whole import section is skipped and only the warehouses
            // and locations are written.
            var importProduct = PosDb.Instance.Table<ImportProduct>().OrderByDescending(x => x.Id).FirstOrDefault();
            if (importProduct != null)
            {

                List<ImportProduct> importProductList = new List<ImportProduct>();
                var productList = PosDb.Instance.Table<Product>();
                List<ImportProductDetail> importProductDetailList = new List<ImportProductDetail>();
                for (var i = 0; i < 10; i++)
                {
                    ImportProduct importProductTemp = new ImportProduct();
                    importProductTemp.Create = DateTime.Now.AddDays(i * -1);
                    importProductTemp.CreateBy = cashierId;
                    importProductTemp.Type = 0;
                    importProductTemp.Remarks = resources[Strings.ctl00353];
                    // Ids continue after the highest existing import. With stockImport's Ids 1 to
                    // 10, this loop produces 11 to 20, and each detail below uses the same number
                    // as its ImportId.
                    importProductTemp.Id = importProduct.Id + i + 1;
                    WarehouseLocation location = null;
                    // Cycles through the four locations by i modulo 4. Iterations 0, 4 and 8 use
                    // the first location, 1, 5 and 9 the second, 2 and 6 the third, and 3 and 7
                    // the fourth. So the first warehouse gets six of the ten imports and the
                    // second gets four.
                    if (i % 4 == 0)
                    {
                        location = warehouseLocation;
                    }
                    else if (i % 4 == 1)
                    {
                        location = warehouseLocation2;
                    }
                    else if (i % 4 == 2)
                    {
                        location = warehouseLocation3;
                    }
                    else
                    {
                        location = warehouseLocation4;
                    }

                    // The import's warehouse follows from the chosen location, so the header and
                    // its details always name the same warehouse.
                    importProductTemp.WarehouseId = location.WarehouseId;
                    importProductList.Add(importProductTemp);
                    // The bound rng.Next(10) + 1 is drawn again on every pass. Each import
                    // therefore gets at least one detail, since j = 0 is below any bound from 1 to
                    // 10, and at most ten, but the count is not evenly spread over that range.
                    for (var j = 0; j < rng.Next(10) + 1; j++)
                    {
                        ImportProductDetail importProductDetail = new ImportProductDetail();
                        // Picks a random product by skipping a random count from 0 to one less
                        // than the product count. The product table must not be empty, or First
                        // throws.
                        var randProduct = productList.Skip(rng.Next(productList.Count())).First();
                        importProductDetail.Barcode = randProduct.Barcode;
                        // Cost is the product cost plus 1 to 5, so a product costing 37 gets a
                        // detail cost between 38 and 42. Quantity below is a multiple of ten from
                        // 10 to 50, and RemainingQty starts equal to it.
                        importProductDetail.Cost = rng.Next(5) + 1 + randProduct.Cost;
                        importProductDetail.ImportId = importProduct.Id + i + 1;
                        importProductDetail.Qty = (rng.Next(5) + 1) * 10;
                        importProductDetail.RemainingQty = importProductDetail.Qty;
                        importProductDetail.Create = importProductTemp.Create;
                        importProductDetail.CreateBy = cashierId;
                        importProductDetail.WarehouseLocationId = location.Id;
                        importProductDetail.WarehouseId = location.WarehouseId;
                        importProductDetailList.Add(importProductDetail);
                    }
                }
                // Details are written before their import headers. Both lists carry matching
                // explicit Ids, so the link between them does not depend on values the database
                // assigns.
                PosDb.Instance.Insert(importProductDetailList);
                PosDb.Instance.Insert(importProductList);
            }
        }

        /// <summary>
        /// Creates up to ten serial numbers for randomly chosen import details, copying barcode,
        /// cost, import links and creation data from each detail. The first three are tied to
        /// already seeded order lines with the same barcode and marked as sold. Each of those order
        /// lines is updated to carry the serial and a quantity of one. Because it reads order
        /// lines, this method runs after Orders.
        /// </summary>
        private void ProductSerial()
        {
            List<ProductSerial> productSerialList = new List<ProductSerial>();
            var importDetailList = PosDb.Instance.Table<ImportProductDetail>().ToList();
            var orderDetailList = PosDb.Instance.Table<OrdersDetail>().ToList();
            for (var i = 0; i < 10; i++)
            {
                ProductSerial serial = new ProductSerial();
                // Skipping a random offset from 0 to count minus 1 and taking one picks a single
                // detail. On an empty list rng.Next(0) returns 0 and FirstOrDefault gives null, so
                // that iteration adds no serial.
                var detail = importDetailList.Skip(rng.Next(importDetailList.Count())).Take(1).FirstOrDefault();
                if (detail != null)
                {
                    serial.IsActive = true;
                    serial.Barcode = detail.Barcode;
                    serial.Cost = detail.Cost;
                    serial.ImportDetailId = detail.Id;
                    serial.ImportId = detail.ImportId;
                    serial.Create = detail.Create;
                    serial.CreateBy = detail.CreateBy;
                    // The serial number is the loop index padded with zeros to 13 characters; for
                    // example, i = 7 gives 0000000000007. An iteration skipped because of a null
                    // detail leaves its number unused.
                    serial.SerialNumber = i.ToString().PadLeft(13,'0');
                    if (i < 3)
                    {
                        // Skips i matching lines, so serials 0, 1 and 2 take the first, second and
                        // third order line with their barcode. When they share a barcode, they
                        // land on different lines.
                        var orderDetail = orderDetailList.Where(x=>x.Barcode == serial.Barcode).Skip(i).FirstOrDefault();
                        // Sold serials are set inactive and point at the order and the order line
                        // they were sold on.
                        serial.IsActive = false;
                        serial.OrderDetailId = orderDetail.Id;
                        serial.OrderId = orderDetail.OrderId;
                        orderDetail.Serial = serial.SerialNumber;
                        // The order line's quantity becomes 1, one unit per serial. The serial's
                        // Active time is taken from the order line's creation time.
                        orderDetail.Qty = 1;
                        serial.Active = orderDetail.Create;
                        // Update writes the changed order line back at once, while the serial
                        // itself is inserted only with the rest after the loop.
                        PosDb.Instance.Update(orderDetail);
                    }

                    productSerialList.Add(serial);
                }
            }

            PosDb.Instance.Insert(productSerialList);
        }

        /// <summary>
        /// Inserts nine expense categories whose names come from the text lookup, each stamped with
        /// the current time and the cashier.
        /// </summary>
        private void ExpensesAccountCategory()
        {
            List<String> categoryNameList = new List<string>();
            categoryNameList.Add(resources[Strings.ctl00354]);
            categoryNameList.Add(resources[Strings.ctl00355]);
            categoryNameList.Add(resources[Strings.ctl00356]);
            categoryNameList.Add(resources[Strings.ctl00357]);
            categoryNameList.Add(resources[Strings.ctl00358]);
            categoryNameList.Add(resources[Strings.ctl00359]);
            categoryNameList.Add(resources[Strings.ctl00360]);
            categoryNameList.Add(resources[Strings.ctl00361]);
            categoryNameList.Add(resources[Strings.ctl00362]);
            List<ExpensesAccountCategory> expensesAccountCategoryList = new List<ExpensesAccountCategory>();
            foreach (var categoryName in categoryNameList)
            {
                expensesAccountCategoryList.Add(new ExpensesAccountCategory()
                {
                    Name = categoryName,
                    Create = DateTime.Now,
                    CreateBy = cashierId
                });
            }
            PosDb.Instance.Insert(expensesAccountCategoryList);
        }

        /// <summary>
        /// Records one stock count that covers every product. It writes a header row, then one
        /// detail per product whose ExpectQty is the product's Qty and whose ActualQty is one
        /// above, one below or equal to it, in rotation.
        /// </summary>
        private void CheckStock()
        {
            StockCheckInfo checkInfo = new StockCheckInfo();
            checkInfo.Create = DateTime.Now;
            checkInfo.CreateBy = cashierId;

            checkInfo.Remarks = resources[Strings.ctl00363];
            PosDb.Instance.Insert(checkInfo);
            // The header's Id is read back as the highest StockCheckInfo Id rather than taken from
            // the Insert result. This works because of the insert just above; on an empty table
            // FirstOrDefault would give null.
            int checkInfoId = PosDb.Instance.Table<StockCheckInfo>().OrderByDescending(x => x.Id).FirstOrDefault().Id;

            List<Product> productList = PosDb.Instance.Table<Product>().ToList();
            List<StockCheckDetail> detailList = new List<StockCheckDetail>();
            int i = 0;
            foreach (var product in productList)
            {
                ++i;
                StockCheckDetail detail = new StockCheckDetail();
                detail.Barcode = product.Barcode;
                detail.CheckInfoId = checkInfoId;
                // i is incremented before the test. The first product (i = 1) counts one more than
                // expected, the second (i = 2) one fewer, and the third (i = 3) matches. For
                // example, a first product with Qty 200 gets ActualQty 201.
                if (i % 3 == 2)
                {
                    detail.ActualQty = product.Qty - 1;
                }
                else if (i % 3 == 1)
                {
                    detail.ActualQty = product.Qty + 1;
                }
                else
                {
                    detail.ActualQty = product.Qty;
                }
                detail.ExpectQty = product.Qty;
                detail.CreateBy = cashierId;
                detailList.Add(detail);
            }
            PosDb.Instance.Insert(detailList);
        }
        /// <summary>
        /// Creates 48 restaurant tables with explicit Ids 1 to 48. Each name is a text from the
        /// lookup, a Strings separator and the table number, so table 5 ends in 5.
        /// </summary>
        private void Table()
        {
            List<RestaurantTable> tableList = new List<RestaurantTable>();
            for (var i = 0; i < 48; ++i)
            {
                RestaurantTable table = new RestaurantTable();
                table.Id = i + 1;
                table.Name = resources[Strings.ctl00364] + Strings.ctl00006 + (i + 1).ToString();
                tableList.Add(table);
            }
            PosDb.Instance.Insert(tableList);
        }

        /// <summary>
        /// Creates a vendor, the purchase order document settings and one purchase order with Id 1.
        /// The order lists every product at 100 units at the product's cost. Its totals are summed
        /// from the lines, so adding products changes them.
        /// </summary>
        private void PurchaseOrder()
        {
            Vendor vendor = new Vendor();
            vendor.Email = resources[Strings.ctl00365];
            vendor.Address = resources[Strings.ctl00366];
            vendor.Fax = Strings.ctl00367;
            vendor.Tel = Strings.ctl00367;
            vendor.Name = resources[Strings.ctl00368];
            vendor.TaxId = Strings.ctl00019;
            vendor.CreateBy = cashierId;
            vendor.Create = DateTime.Now;
            // This vendor Id is what purchaseOrder.VendorId refers to below. Quotation creates a
            // second vendor with the same details under a different Id.
            vendor.Id = Strings.ctl00369;
            PosDb.Instance.Insert(vendor);

            PurchaseOrderSetting purchaseOrderSetting = new PurchaseOrderSetting();
            purchaseOrderSetting.Header = resources[Strings.ctl00370];
            purchaseOrderSetting.Description1 = resources[Strings.ctl00366];
            purchaseOrderSetting.Description2 = resources[Strings.ctl00371];
            purchaseOrderSetting.Title = resources[Strings.ctl00372];
            purchaseOrderSetting.Type = Strings.ctl00373;
            purchaseOrderSetting.CreateBy = cashierId;
            purchaseOrderSetting.Create = DateTime.Now.AddDays(-1);
            PosDb.Instance.Insert(purchaseOrderSetting);

            PurchaseOrder purchaseOrder = new PurchaseOrder();
            purchaseOrder.Id = 1;
            purchaseOrder.PaymentCondition = resources[Strings.ctl00162];
            purchaseOrder.VendorId = Strings.ctl00369;
            purchaseOrder.VatRat = 7;
            purchaseOrder.TypeVat = 0;
            purchaseOrder.Status = 1;
            purchaseOrder.CreatorName = resources[Strings.ctl00374];
            purchaseOrder.CraditDay = Strings.ctl00164;
            purchaseOrder.DueDate = resources[Strings.ctl00375];
            purchaseOrder.Create = DateTime.Now;
            purchaseOrder.CreateBy = cashierId;

            List<PurchaseOrderDetail> purchaseOrderDetailList = new List<PurchaseOrderDetail>();
            var productList = PosDb.Instance.Table<Product>().ToList();
            int orderDetailId = 0;
            foreach (var product in productList)
            {
                PurchaseOrderDetail purchaseOrderDetail = new PurchaseOrderDetail();
                // Detail Ids count from 1 within this call only. Every line points at
                // PurchaseOrderId 1, the explicit Id of the order above.
                purchaseOrderDetail.Id = ++orderDetailId;
                purchaseOrderDetail.Barcode = product.Barcode;
                purchaseOrderDetail.Qty = 100;
                purchaseOrderDetail.Price = product.Cost;
                purchaseOrderDetail.PurchaseOrderId = 1;
                // The line total is Qty times Price; for example, 100 units of a product costing
                // 37 gives 3700.
                purchaseOrderDetail.Total = purchaseOrderDetail.Qty * purchaseOrderDetail.Price;
                purchaseOrderDetail.CreateBy = cashierId;
                purchaseOrderDetail.Create = DateTime.Now;
                purchaseOrderDetailList.Add(purchaseOrderDetail);
            }
            // TotalPrice is the plain sum of the line totals, and Total is set to the same value.
            // The VAT fields set above do not enter this sum.
            purchaseOrder.TotalPrice = purchaseOrderDetailList.Sum(x => x.Total);
            purchaseOrder.Total = purchaseOrder.TotalPrice;
            // Here the header goes in before its lines, the reverse of the order the import
            // seeders use.
            PosDb.Instance.Insert(purchaseOrder);
            PosDb.Instance.Insert(purchaseOrderDetailList);
        }

        /// <summary>
        /// Follows the same pattern as PurchaseOrder for a quotation. It creates a second vendor,
        /// the quotation document settings and quotation Id 1, addressed to the Strings Id of the
        /// second member. The quotation lists every product at 10 units at cost.
        /// </summary>
        private void Quotation()
        {
            Vendor vendor = new Vendor();
            vendor.Email = resources[Strings.ctl00365];
            vendor.Address = resources[Strings.ctl00366];
            vendor.Fax = Strings.ctl00367;
            vendor.Tel = Strings.ctl00367;
            vendor.Name = resources[Strings.ctl00368];
            vendor.TaxId = Strings.ctl00019;
            vendor.CreateBy = cashierId;
            vendor.Create = DateTime.Now;
            vendor.Id = Strings.ctl00376;
            PosDb.Instance.Insert(vendor);

            QuotationSetting  quotationSetting = new QuotationSetting();
            quotationSetting.Header = resources[Strings.ctl00370];
            quotationSetting.Description1 = resources[Strings.ctl00366];
            quotationSetting.Description2 = resources[Strings.ctl00377];
            quotationSetting.Title = resources[Strings.ctl00378];
            quotationSetting.Type = Strings.ctl00373;
            quotationSetting.CreateBy = cashierId;
            quotationSetting.Create = DateTime.Now.AddDays(-1);
            PosDb.Instance.Insert(quotationSetting);

            Quotation  quotation = new Quotation();
            quotation.Id = 1;
            quotation.PaymentCondition = resources[Strings.ctl00162];
            quotation.MemberId = Strings.ctl00008;
            quotation.VatRat = 7;
            quotation.TypeVat = 0;
            quotation.Status = 1;
            quotation.CreatorName = resources[Strings.ctl00374];
            quotation.CraditDay = Strings.ctl00164;
            quotation.DueDate = resources[Strings.ctl00375];
            quotation.Create = DateTime.Now;
            quotation.CreateBy = cashierId;

            List<QuotationDetail> quotationDetailList = new List<QuotationDetail>();
            var productList = PosDb.Instance.Table<Product>().ToList();
            int orderDetailId = 0;
            foreach (var product in productList)
            {
                QuotationDetail quotationDetail = new QuotationDetail();
                quotationDetail.Id = ++orderDetailId;
                quotationDetail.Barcode = product.Barcode;
                quotationDetail.Qty = 10;
                quotationDetail.Price = product.Cost;
                quotationDetail.QuotationId = 1;
                // For a product costing 37, the line total is 10 × 37 = 370. The quotation's
                // TotalPrice and Total are both the sum of these line totals.
                quotationDetail.Total = quotationDetail.Qty * quotationDetail.Price;
                quotationDetail.CreateBy = cashierId;
                quotationDetail.Create = DateTime.Now;
                quotationDetailList.Add(quotationDetail);
            }
            quotation.TotalPrice = quotationDetailList.Sum(x => x.Total);
            quotation.Total = quotation.TotalPrice;
            PosDb.Instance.Insert(quotation);
            PosDb.Instance.Insert(quotationDetailList);
        }

        /// <summary>
        /// Inserts a single settings row under a fixed Strings Id. It holds VAT rate 7, per-item
        /// points, the point rates and a 30-day coupon expiry, plus the stock management type that
        /// combines stock imports with serials.
        /// </summary>
        private void Setting()
        {
            Setting setting = new Setting();
            setting.Id = Strings.ctl00015;
            setting.RateVat = 7;
            setting.TypePoint = (int)TypePoint.PointPerItem;
            setting.RateUsePoint = 10;
            setting.RatePointOnSale = 100;
            setting.CouponExpiredInDay = 30;
            setting.StockManagementType = (int)StockManagementType.StockImportAndSerial;
            PosDb.Instance.Insert(setting);
        }

        /// <summary>
        /// Inserts three member titles from the text lookup. Employees, members and requisitioners
        /// elsewhere in this class all store Title 1.
        /// </summary>
        private void Title()
        {
            List<MemberTitle> memberTitleList = new List<MemberTitle>();
            memberTitleList.Add(new MemberTitle()
            {
                Name = resources[Strings.ctl00379],
                Create = DateTime.Now,
                CreateBy = cashierId
            });
            memberTitleList.Add(new MemberTitle()
            {
                Name = resources[Strings.ctl00380],
                Create = DateTime.Now,
                CreateBy = cashierId
            });
            memberTitleList.Add(new MemberTitle()
            {
                Name = resources[Strings.ctl00381],
                Create = DateTime.Now,
                CreateBy = cashierId
            });
            PosDb.Instance.Insert(memberTitleList);
        }

        /// <summary>
        /// Inserts two active employees with every permission flag set. The first uses cashierId as
        /// its Id, the same value stamped as creator on most seeded rows. The second uses one
        /// Strings constant for both its Id and its password.
        /// </summary>
        private void Employee()
        {
            List<Employee> employeeList = new List<Employee>();
            employeeList.Add(new Employee()
            {
                Id = cashierId,
                Password = Strings.ctl00001,
                IsActive = true,
                FirstName = resources[Strings.ctl00382],
                LastName = resources[Strings.ctl00383],
                Email = resources[Strings.ctl00365],
                Tel = Strings.ctl00557,
                Title = 1,
                Create = DateTime.Now,
                CreateBy = cashierId,
                CanAddEntity = true,
                CanDeleteEntity = true,
                CanUpdateEntity = true,
                CanViewSaleReport = true,
                CanManualUseCashDrawer = true,
                CanAdjustDiscount = true,
                CanPauseBill = true,
                CanAddDebt = true,
                CanUpdateCountStock = true,
                CanPrintPreReceipt = true
            });
            employeeList.Add(new Employee()
            {
                Id = Strings.ctl00385,
                Password = Strings.ctl00385,
                IsActive = true,
                FirstName = Strings.ctl00386,
                LastName = Strings.ctl00426,
                Email = resources[Strings.ctl00365],
                Tel = Strings.ctl00557,
                Title = 1,
                Create = DateTime.Now,
                CreateBy = cashierId,
                CanAddEntity = true,
                CanDeleteEntity = true,
                CanUpdateEntity = true,
                CanViewSaleReport = true,
                CanManualUseCashDrawer = true,
                CanAdjustDiscount = true,
                CanPauseBill = true,
                CanAddDebt = true,
                CanUpdateCountStock = true,
                CanPrintPreReceipt = true
            });
            PosDb.Instance.Insert(employeeList);
        }

        /// <summary>
        /// Grants the cashier a single menu right. RightUser later adds the same menu name for this
        /// employee again, along with all the other rights.
        /// </summary>
        private void EmployeeRight()
        {
            List<EmployeeRight> rightList = new List<EmployeeRight>();
            rightList.Add(new EmployeeRight()
            {
                EmployeeId = cashierId,
                MenuName = Strings.ctl00388,
                Create = DateTime.Now,
                CreateBy = cashierId
            });
            PosDb.Instance.Insert(rightList);
        }

        /// <summary>
        /// Inserts the product units with Ids taken from ProductUnitEnum, so the Unit values stored
        /// on products in Product match these rows. An enum member without an entry here has no
        /// unit row.
        /// </summary>
        private void UnitProduct()
        {
            List<ProductUnit> unitList = new List<ProductUnit>();
            unitList.Add(new ProductUnit()
            {
                Id = (int)ProductUnitEnum.Bot,
                Name = resources[Strings.ctl00389],
                Create = DateTime.Now,
                CreateBy = cashierId
            });
            unitList.Add(new ProductUnit()
            {
                Id = (int)ProductUnitEnum.Bottle,
                Name = resources[Strings.ctl00390],
                Create = DateTime.Now,
                CreateBy = cashierId
            });
            unitList.Add(new ProductUnit()
            {
                Id = (int)ProductUnitEnum.Box,
                Name = resources[Strings.ctl00391],
                Create = DateTime.Now,
                CreateBy = cashierId
            });
            unitList.Add(new ProductUnit()
            {
                Id = (int)ProductUnitEnum.Can,
                Name = resources[Strings.ctl00392],
                Create = DateTime.Now,
                CreateBy = cashierId
            });
            unitList.Add(new ProductUnit()
            {
                Id = (int)ProductUnitEnum.Cup,
                Name = resources[Strings.ctl00393],
                Create = DateTime.Now,
                CreateBy = cashierId
            });
            unitList.Add(new ProductUnit()
            {
                Id = (int)ProductUnitEnum.pcs,
                Name = resources[Strings.ctl00394],
                Create = DateTime.Now,
                CreateBy = cashierId
            });
            unitList.Add(new ProductUnit()
            {
                Id = (int)ProductUnitEnum.Pkg,
                Name = resources[Strings.ctl00395],
                Create = DateTime.Now,
                CreateBy = cashierId
            });
            unitList.Add(new ProductUnit()
            {
                Id = (int)ProductUnitEnum.Serv,
                Name = resources[Strings.ctl00558],
                Create = DateTime.Now,
                CreateBy = cashierId
            });
            unitList.Add(new ProductUnit()
            {
                Id = (int)ProductUnitEnum.Set,
                Name = resources[Strings.ctl00397],
                Create = DateTime.Now,
                CreateBy = cashierId
            });
            unitList.Add(new ProductUnit()
            {
                Id = (int)ProductUnitEnum.Unit,
                Name = resources[Strings.ctl00398],
                Create = DateTime.Now,
                CreateBy = cashierId
            });
            unitList.Add(new ProductUnit()
            {
                Id = (int)ProductUnitEnum.Width,
                Name = resources[Strings.ctl00559],
                Create = DateTime.Now,
                CreateBy = cashierId
            });
            unitList.Add(new ProductUnit()
            {
                Id = (int)ProductUnitEnum.WithoutUnit,
                Name = resources[Strings.ctl00400],
                Create = DateTime.Now,
                CreateBy = cashierId
            });
            PosDb.Instance.Insert(unitList);
        }

        /// <summary>
        /// Inserts the product categories with Ids taken from ProductCategoryEnum, matching the
        /// Category values stored on products. An enum member without an entry here has no category
        /// row.
        /// </summary>
        private void TypeProduct()
        {
            List<ProductCategory> categoryList = new List<ProductCategory>();
            categoryList.Add(new ProductCategory()
            {
                Id = (int)ProductCategoryEnum.Alcohol,
                Name = resources[Strings.ctl00401],
                Create = DateTime.Now,
                CreateBy = cashierId
            });
            categoryList.Add(new ProductCategory()
            {
                Id = (int)ProductCategoryEnum.Bakery,
                Name = resources[Strings.ctl00402],
                Create = DateTime.Now,
                CreateBy = cashierId
            });
            categoryList.Add(new ProductCategory()
            {
                Id = (int)ProductCategoryEnum.Beverage,
                Name = resources[Strings.ctl00403],
                Create = DateTime.Now,
                CreateBy = cashierId
            });
            categoryList.Add(new ProductCategory()
            {
                Id = (int)ProductCategoryEnum.OtherComsumeProduct,
                Name = resources[Strings.ctl00404],
                Create = DateTime.Now,
                CreateBy = cashierId
            });
            categoryList.Add(new ProductCategory()
            {
                Id = (int)ProductCategoryEnum.DryFoodProduct,
                Name = resources[Strings.ctl00405],
                Create = DateTime.Now,
                CreateBy = cashierId
            });
            categoryList.Add(new ProductCategory()
            {
                Id = (int)ProductCategoryEnum.Frozen,
                Name = resources[Strings.ctl00406],
                Create = DateTime.Now,
                CreateBy = cashierId
            });
            categoryList.Add(new ProductCategory()
            {
                Id = (int)ProductCategoryEnum.Grocery,
                Name = resources[Strings.ctl00407],
                Create = DateTime.Now,
                CreateBy = cashierId
            });
            categoryList.Add(new ProductCategory()
            {
                Id = (int)ProductCategoryEnum.Meat,
                Name = resources[Strings.ctl00408],
                Create = DateTime.Now,
                CreateBy = cashierId
            });
            categoryList.Add(new ProductCategory()
            {
                Id = (int)ProductCategoryEnum.NoTax,
                Name = resources[Strings.ctl00409],
                Create = DateTime.Now,
                CreateBy = cashierId
            });
            categoryList.Add(new ProductCategory()
            {
                Id = (int)ProductCategoryEnum.Services,
                Name = resources[Strings.ctl00410],
                Create = DateTime.Now,
                CreateBy = cashierId
            });
            categoryList.Add(new ProductCategory()
            {
                Id = (int)ProductCategoryEnum.Tobacco,
                Name = resources[Strings.ctl00411],
                Create = DateTime.Now,
                CreateBy = cashierId
            });
            PosDb.Instance.Insert(categoryList);
        }

        /// <summary>
        /// Inserts twelve products dated two months back, each with retail price, cost, stock Qty
        /// and Left. Their barcodes are the ones the order, requisition, short menu and installment
        /// seeders refer to. Later seeders pick from this table at random, so it must not be empty
        /// when they run.
        /// </summary>
        private void Product()
        {
            List<Product> productList = new List<Product>();
            // The start date is taken once, so all twelve products carry the same timestamp.
            DateTime dayStart = DateTime.Now.AddMonths(-2);
            productList.Add(new Product()
            {
                Barcode = Strings.ctl00003,
                Name = resources[Strings.ctl00412],
                RetailPrice = 40,
                Category = (int)ProductCategoryEnum.Grocery,
                Unit = (int)ProductUnitEnum.pcs,
                Cost = 37,
                Qty = 200,
                Left = 10,
                Create = dayStart,
                CreateBy = cashierId,
                Expired = DateTime.MinValue
            });
            productList.Add(new Product()
            {
                Barcode = Strings.ctl00335,
                Name = resources[Strings.ctl00413],
                RetailPrice = 12,
                Category = (int)ProductCategoryEnum.Alcohol,
                Unit = (int)ProductUnitEnum.WithoutUnit,
                Cost = 9.5,
                Qty = 150,
                Left = 13,
                Create = dayStart,
                CreateBy = cashierId,
                Expired = DateTime.MinValue
            });
            // Unlike the other products, this one leaves Expired unset.
            productList.Add(new Product()
            {
                Barcode = Strings.ctl00340,
                Name = resources[Strings.ctl00414],
                RetailPrice = 5,
                Cost = 2.5,
                Qty = 183,
                Left = 9,
                Category = (int)ProductCategoryEnum.Beverage,
                Unit = (int)ProductUnitEnum.Can,
                Create = dayStart,
                CreateBy = cashierId
            });
            productList.Add(new Product()
            {
                Barcode = Strings.ctl00345,
                Name = resources[Strings.ctl00415],
                RetailPrice = 6,
                Cost = 5,
                Qty = 130,
                Left = 2,
                Category = (int)ProductCategoryEnum.Tobacco,
                Unit = (int)ProductUnitEnum.Width,
                Create = dayStart,
                CreateBy = cashierId,
                Expired = DateTime.MinValue
            });
            productList.Add(new Product()
            {
                Barcode = Strings.ctl00346,
                Name = resources[Strings.ctl00416],
                RetailPrice = 10,
                Cost = 8.5,
                Qty = 128,
                Left = 3,
                Category = (int)ProductCategoryEnum.Alcohol,
                Unit = (int)ProductUnitEnum.WithoutUnit,
                Create = dayStart,
                CreateBy = cashierId,
                Expired = DateTime.MinValue
            });
            productList.Add(new Product()
            {
                Barcode = Strings.ctl00336,
                Name = resources[Strings.ctl00417],
                RetailPrice = 20,
                Cost = 18,
                Qty = 110,
                Left = 2,
                Category = (int)ProductCategoryEnum.Alcohol,
                Unit = (int)ProductUnitEnum.WithoutUnit,
                Create = dayStart,
                CreateBy = cashierId,
                Expired = DateTime.MinValue
            });
            productList.Add(new Product()
            {
                Barcode = Strings.ctl00350,
                Name = resources[Strings.ctl00418],
                RetailPrice = 5,
                Cost = 4,
                Qty = 20,
                Left = 130,
                Category = (int)ProductCategoryEnum.Beverage,
                Unit = (int)ProductUnitEnum.Width,
                Create = dayStart,
                CreateBy = cashierId,
                Expired = DateTime.MinValue
            });
            productList.Add(new Product()
            {
                Barcode = Strings.ctl00351,
                Name = resources[Strings.ctl00419],
                RetailPrice = 5,
                Cost = 4,
                Qty = 105,
                Left = 12,
                Category = (int)ProductCategoryEnum.Beverage,
                Unit = (int)ProductUnitEnum.Width,
                Create = dayStart,
                CreateBy = cashierId,
                Expired = DateTime.MinValue
            });
            productList.Add(new Product()
            {
                Barcode = Strings.ctl00384,
                Name = resources[Strings.ctl00420],
                RetailPrice = 12,
                Cost = 10,
                Qty = 103,
                Left = 10,
                Category = (int)ProductCategoryEnum.Alcohol,
                Unit = (int)ProductUnitEnum.WithoutUnit,
                Create = dayStart,
                CreateBy = cashierId,
                Expired = DateTime.MinValue
            });
            productList.Add(new Product()
            {
                Barcode = Strings.ctl00387,
                Name = resources[Strings.ctl00421],
                RetailPrice = 12,
                Cost = 10,
                Qty = 115,
                Left = 20,
                Category = (int)ProductCategoryEnum.Alcohol,
                Unit = (int)ProductUnitEnum.WithoutUnit,
                Create = dayStart,
                CreateBy = cashierId,
                Expired = DateTime.MinValue
            });
            productList.Add(new Product()
            {
                Barcode = Strings.ctl00396,
                Name = resources[Strings.ctl00422],
                RetailPrice = 12,
                Cost = 10,
                Qty = 102,
                Left = 10,
                Category = (int)ProductCategoryEnum.Alcohol,
                Unit = (int)ProductUnitEnum.WithoutUnit,
                Create = dayStart,
                CreateBy = cashierId,
                Expired = DateTime.MinValue
            });
            productList.Add(new Product()
            {
                Barcode = Strings.ctl00399,
                Name = resources[Strings.ctl00423],
                RetailPrice = 5,
                Cost = 4,
                Qty = 123,
                Left = 5,
                Category = (int)ProductCategoryEnum.Beverage,
                Unit = (int)ProductUnitEnum.Width,
                Create = dayStart,
                CreateBy = cashierId,
                Expired = DateTime.MinValue
            });
            PosDb.Instance.Insert(productList);
        }

        /// <summary>
        /// Gives every employee one EmployeeRight row per distinct menu name in the list below. The
        /// list repeats several names, and Distinct drops the repeats, so this method gives each
        /// employee each name once.
        /// </summary>
        private void RightUser()
        {
            var allRight = new List<string>() { 
                Strings.ctl00600,Strings.ctl00601,
                Strings.ctl00602,Strings.ctl00603,
                Strings.ctl00604,Strings.ctl00605,
                Strings.ctl00606,Strings.ctl00607,
                Strings.ctl00608,Strings.ctl00609,
                Strings.ctl00610,Strings.ctl00611,
                Strings.ctl00612,Strings.ctl00613,
                Strings.ctl00614,Strings.ctl00615,
                Strings.ctl00616,Strings.ctl00617,
                Strings.ctl00618,Strings.ctl00388,
                Strings.ctl00619,Strings.ctl00620,
                Strings.ctl00621,Strings.ctl00622,
                Strings.ctl00623,Strings.ctl00624,
                Strings.ctl00625,Strings.ctl00626,
                Strings.ctl00627,Strings.ctl00628,
                Strings.ctl00629,Strings.ctl00630,
                Strings.ctl00631,Strings.ctl00623,
                Strings.ctl00632,Strings.ctl00633,
                Strings.ctl00634,Strings.ctl00635,
                Strings.ctl00636,Strings.ctl00637,
                Strings.ctl00638,Strings.ctl00639,
                Strings.ctl00640,Strings.ctl00641,
                Strings.ctl00642,Strings.ctl00643,
                Strings.ctl00644,Strings.ctl00645,
                Strings.ctl00646,Strings.ctl00647,
                Strings.ctl00648,Strings.ctl00649,
                Strings.ctl00650,Strings.ctl00651,
                Strings.ctl00652,Strings.ctl00630,
                Strings.ctl00631,Strings.ctl00623,
                Strings.ctl00632,Strings.ctl00633,
                Strings.ctl00634,Strings.ctl00635,
                Strings.ctl00636,Strings.ctl00637,
                Strings.ctl00638,Strings.ctl00639,
                Strings.ctl00653,Strings.ctl00640,
                Strings.ctl00641,Strings.ctl00642,
                Strings.ctl00643,Strings.ctl00644,
                Strings.ctl00645,Strings.ctl00646,
                Strings.ctl00647,Strings.ctl00648,
                Strings.ctl00654,Strings.ctl00655,
                Strings.ctl00656,Strings.ctl00657,
                Strings.ctl00658,Strings.ctl00659,
                Strings.ctl00660,Strings.ctl00661,
                Strings.ctl00662,Strings.ctl00663,
                Strings.ctl00664,Strings.ctl00665,
                Strings.ctl00666,Strings.ctl00667,
                Strings.ctl00668,Strings.ctl00669,
                Strings.ctl00670,Strings.ctl00671,
                Strings.ctl00672,Strings.ctl00673,
                Strings.ctl00674,Strings.ctl00675,
                Strings.ctl00676,Strings.ctl00677,
            };

            // Reads the employees back from the database, so both employees inserted by Employee
            // are covered. The rows made here carry no Create time, unlike the one from
            // EmployeeRight.
            var employeeList = PosDb.Instance.Table<Employee>();
            List<EmployeeRight> rightList = new List<EmployeeRight>();
            foreach (var user in employeeList)
            {
                // Distinct is evaluated again for each employee and gives the same result every
                // time, because allRight does not change.
                foreach (var permission in allRight.Distinct())
                {
                    rightList.Add(new EmployeeRight()
                    {
                        EmployeeId = user.Id,
                        MenuName = permission,
                        CreateBy = cashierId
                    });
                }
            }
            PosDb.Instance.Insert(rightList);
        }

       
        /// <summary>
        /// Starts an open order with BillId 1 for the second member and puts five temporary lines
        /// on it. The lines find the order by reading back the highest order Id after the insert,
        /// which is this order as long as nothing else inserts an order in between.
        /// </summary>
        private void CurentOrder()
        {
            Orders currentOrder = new Orders()
            {
                Cashier = cashierId,
                BillId = 1,
                Create = DateTime.Now,
                MemberId = Strings.ctl00008
            };
            PosDb.Instance.Insert(currentOrder);

            // First throws on an empty table, so this step depends on the insert just above.
            var lastOrder = PosDb.Instance.Table<Orders>().OrderByDescending(x => x.Id).First();
            int lastOrderId = lastOrder.Id;
            List<TempOrdersDetail> orderDetails = new List<TempOrdersDetail>();
            orderDetails.Add(new TempOrdersDetail()
            {
                OrderId = lastOrderId,
                Barcode = Strings.ctl00003,
                Date = DateTime.Now,
                Qty = 2
            });
            orderDetails.Add(new TempOrdersDetail()
            {
                OrderId = lastOrderId,
                Barcode = Strings.ctl00335,
                Date = DateTime.Now,
                Qty = 2
            });
            orderDetails.Add(new TempOrdersDetail()
            {
                OrderId = lastOrderId,
                Barcode = Strings.ctl00336,
                Date = DateTime.Now,
                Qty = 1
            });
            orderDetails.Add(new TempOrdersDetail()
            {
                OrderId = lastOrderId,
                Barcode = Strings.ctl00384,
                Date = DateTime.Now,
                Qty = 1
            });
            orderDetails.Add(new TempOrdersDetail()
            {
                OrderId = lastOrderId,
                Barcode = Strings.ctl00399,
                Date = DateTime.Now,
                Qty = 1
            });
            PosDb.Instance.Insert(orderDetails);
        }

        /// <summary>
        /// Inserts two members with fixed Strings Ids, plus one member role. The second member is
        /// the one CurentOrder, Installment and Quotation attach to. Orders and RequsitionsHistory
        /// draw random member Ids from this table.
        /// </summary>
        private void Member()
        {
            List<Member> memberList = new List<Member>();
            memberList.Add(new Member()
            {
                Id = Strings.ctl00004,
                FirstName = resources[Strings.ctl00560],
                LastName = resources[Strings.ctl00561],
                BirthDate = DateTime.Now.AddYears(-30),
                Create = DateTime.Now,
                Email = Strings.ctl00012,
                CreateBy = cashierId,
                Expire = DateTime.Now.AddDays(30),
                Title = 1,
                Tel = Strings.ctl00011
            });
            memberList.Add(new Member()
            {
                Id = Strings.ctl00008,
                FirstName = resources[Strings.ctl00562],
                LastName = resources[Strings.ctl00563],
                BirthDate = DateTime.Now.AddYears(-40),
                Create = DateTime.Now,
                Email = Strings.ctl00012,
                CreateBy = cashierId,
                Expire = DateTime.Now.AddDays(130),
                Title = 1,
                Tel = Strings.ctl00455
            });
            PosDb.Instance.Insert(memberList);

            List<MemberRole> memberRoleList = new List<MemberRole>();
            memberRoleList.Add(new MemberRole()
            {
                Name = resources[Strings.ctl00431],
                Remarks = resources[Strings.ctl00431]
            });
            PosDb.Instance.Insert(memberRoleList);
        }

        /// <summary>
        /// Inserts seven receipt layouts that share one logo value. Each Type value is also the
        /// Name of a DocumentDesign inserted by CustomDocument, which pairs every layout with its
        /// design.
        /// </summary>
        private void Receipt()
        {
            string logoUrl = Strings.ctl00426;
            // The first three layouts fill Header, three sub headers and Footer, and differ only
            // in Type.
            ReceiptSetting receiptSetting = new ReceiptSetting()
            {
                Type = Strings.ctl00456,
                Logo = logoUrl,
                Header = resources[Strings.ctl00428],
                SubHeader1 = Strings.ctl00457,
                SubHeader2 = Strings.ctl00427,
                SubHeader3 = resources[Strings.ctl00458],
                Footer = resources[Strings.ctl00429],
            };

            ReceiptSetting receiptSetting2 = new ReceiptSetting()
            {
                Type = Strings.ctl00459,
                Logo = logoUrl,
                Header = resources[Strings.ctl00428],
                SubHeader1 = Strings.ctl00457,
                SubHeader2 = Strings.ctl00427,
                SubHeader3 = resources[Strings.ctl00458],
                Footer = resources[Strings.ctl00429],
            };

            ReceiptSetting receiptSetting3 = new ReceiptSetting()
            {
                Type = Strings.ctl00564,
                Logo = logoUrl,
                Header = resources[Strings.ctl00428],
                SubHeader1 = Strings.ctl00457,
                SubHeader2 = Strings.ctl00427,
                SubHeader3 = resources[Strings.ctl00458],
                Footer = resources[Strings.ctl00429],
            };


            // From here on, the layouts use Title and TwoColumnFooterRight in place of Footer, and
            // they take their header and sub headers from different lookup entries.
            ReceiptSetting receiptSetting4 = new ReceiptSetting()
            {
                Type = Strings.ctl00469,
                Logo = logoUrl,
                Header = resources[Strings.ctl00440],
                SubHeader1 = Strings.ctl00494,
                SubHeader2 = resources[Strings.ctl00366],
                SubHeader3 = resources[Strings.ctl00460],
                Title = resources[Strings.ctl00486],
                TwoColumnFooterRight = resources[Strings.ctl00429],
            };

            ReceiptSetting receiptSetting5 = new ReceiptSetting()
            {
                Type = Strings.ctl00506,
                Logo = logoUrl,
                Header = resources[Strings.ctl00440],
                SubHeader1 = Strings.ctl00494,
                SubHeader2 = resources[Strings.ctl00366],
                SubHeader3 = resources[Strings.ctl00460],
                Title = resources[Strings.ctl00486],
                TwoColumnFooterRight = resources[Strings.ctl00429],
            };

            ReceiptSetting receiptSetting6 = new ReceiptSetting()
            {
                Type = Strings.ctl00505,
                Logo = logoUrl,
                Header = resources[Strings.ctl00440],
                SubHeader1 = Strings.ctl00494,
                SubHeader2 = resources[Strings.ctl00366],
                SubHeader3 = resources[Strings.ctl00460],
                Title = resources[Strings.ctl00565],
                TwoColumnFooterRight = resources[Strings.ctl00429],
            };

            ReceiptSetting receiptSetting7 = new ReceiptSetting()
            {
                Type = Strings.ctl00489,
                Logo = logoUrl,
                Header = resources[Strings.ctl00440],
                SubHeader1 = Strings.ctl00494,
                SubHeader2 = resources[Strings.ctl00366],
                SubHeader3 = resources[Strings.ctl00460],
                Title = resources[Strings.ctl00565],
                TwoColumnFooterRight = resources[Strings.ctl00429],
            };

            // Each setting is inserted on its own rather than as a list.
            PosDb.Instance.Insert(receiptSetting);
            PosDb.Instance.Insert(receiptSetting2);
            PosDb.Instance.Insert(receiptSetting3);
            PosDb.Instance.Insert(receiptSetting4);
            PosDb.Instance.Insert(receiptSetting5);
            PosDb.Instance.Insert(receiptSetting6);
            PosDb.Instance.Insert(receiptSetting7);
        }


        /// <summary>
        /// Inserts two delivery invoice layouts with the same two Type values as receiptSetting4
        /// and receiptSetting5 in Receipt. They differ only in Type, and each adds three signing
        /// titles.
        /// </summary>
        private void DeliveryInvoice()
        {
            string logoUrl = Strings.ctl00426;
            DeliveryInvoiceSetting receiptSetting4 = new DeliveryInvoiceSetting()
            {
                Type = Strings.ctl00469,
                Logo = logoUrl,
                Header = resources[Strings.ctl00440],
                SubHeader1 = Strings.ctl00494,
                SubHeader2 = resources[Strings.ctl00366],
                SubHeader3 = resources[Strings.ctl00460],
                Title = resources[Strings.ctl00461],
                TwoColumnFooterRight = Strings.ctl00426,
                SigningTitle1 = resources[Strings.ctl00507],
                SigningTitle2 = resources[Strings.ctl00462],
                SigningTitle3 = resources[Strings.ctl00508],
            };

            DeliveryInvoiceSetting receiptSetting5 = new DeliveryInvoiceSetting()
            {
                Type = Strings.ctl00506,
                Logo = logoUrl,
                Header = resources[Strings.ctl00440],
                SubHeader1 = Strings.ctl00494,
                SubHeader2 = resources[Strings.ctl00366],
                SubHeader3 = resources[Strings.ctl00460],
                Title = resources[Strings.ctl00461],
                TwoColumnFooterRight = Strings.ctl00426,
                SigningTitle1 = resources[Strings.ctl00507],
                SigningTitle2 = resources[Strings.ctl00462],
                SigningTitle3 = resources[Strings.ctl00508],
            };
            PosDb.Instance.Insert(receiptSetting4);
            PosDb.Instance.Insert(receiptSetting5);
        }
        /// <summary>
        /// Inserts two billing note layouts under the same two Type values as the delivery
        /// invoices. Only the title and signing title texts differ from those.
        /// </summary>
        private void BillingNoteInvoice()
        {

            string logoUrl = Strings.ctl00426;
            BillingNoteSetting receiptSetting4 = new BillingNoteSetting()
            {
                Type = Strings.ctl00469,
                Logo = logoUrl,
                Header = resources[Strings.ctl00440],
                SubHeader1 = Strings.ctl00494,
                SubHeader2 = resources[Strings.ctl00366],
                SubHeader3 = resources[Strings.ctl00460],
                Title = resources[Strings.ctl00463],
                TwoColumnFooterRight = Strings.ctl00426,
                SigningTitle1 = resources[Strings.ctl00509],
                SigningTitle2 = resources[Strings.ctl00464],
                SigningTitle3 = resources[Strings.ctl00510],
            };

            BillingNoteSetting receiptSetting5 = new BillingNoteSetting()
            {
                Type = Strings.ctl00506,
                Logo = logoUrl,
                Header = resources[Strings.ctl00440],
                SubHeader1 = Strings.ctl00494,
                SubHeader2 = resources[Strings.ctl00366],
                SubHeader3 = resources[Strings.ctl00460],
                Title = resources[Strings.ctl00463],
                TwoColumnFooterRight = Strings.ctl00426,
                SigningTitle1 = resources[Strings.ctl00509],
                SigningTitle2 = resources[Strings.ctl00464],
                SigningTitle3 = resources[Strings.ctl00510],
            };
            PosDb.Instance.Insert(receiptSetting4);
            PosDb.Instance.Insert(receiptSetting5);
        }

        /// <summary>
        /// Inserts two credit note layouts under the same two Type values. They have a title of
        /// their own and no signing titles.
        /// </summary>
        private void CreditNoteSetting()
        {
            string logoUrl = Strings.ctl00426;
            CreditNoteSetting receiptSetting4 = new CreditNoteSetting()
            {
                Type = Strings.ctl00469,
                Logo = logoUrl,
                Header = resources[Strings.ctl00440],
                SubHeader1 = Strings.ctl00494,
                SubHeader2 = resources[Strings.ctl00366],
                SubHeader3 = resources[Strings.ctl00460],
                Title = resources[Strings.ctl00465],
                TwoColumnFooterRight = Strings.ctl00426,
            };

            CreditNoteSetting receiptSetting5 = new CreditNoteSetting()
            {
                Type = Strings.ctl00506,
                Logo = logoUrl,
                Header = resources[Strings.ctl00440],
                SubHeader1 = Strings.ctl00494,
                SubHeader2 = resources[Strings.ctl00366],
                SubHeader3 = resources[Strings.ctl00460],
                Title = resources[Strings.ctl00465],
                TwoColumnFooterRight = Strings.ctl00426,
            };
            PosDb.Instance.Insert(receiptSetting4);
            PosDb.Instance.Insert(receiptSetting5);
        }

        /// <summary>
        /// Inserts two requisition document layouts. Unlike the other layouts, Header, Title and
        /// the signing titles come straight from Strings rather than from the text lookup.
        /// </summary>
        private void RequisitionDocument()
        {
            string logoUrl = Strings.ctl00426;
            RequisitionDocumentSetting receiptSetting = new RequisitionDocumentSetting()
            {
                Type = Strings.ctl00466,
                Logo = logoUrl,
                Header = Strings.ctl00467,
                SubHeader1 = Strings.ctl00494,
                SubHeader2 = resources[Strings.ctl00366],
                SubHeader3 = resources[Strings.ctl00460],
                Title = Strings.ctl00467,
                TwoColumnFooterRight = Strings.ctl00426,
                SigningTitle1 = Strings.ctl00511,
                SigningTitle2 = Strings.ctl00468,
                SigningTitle3 = Strings.ctl00512,
            };

            RequisitionDocumentSetting receiptSetting2 = new RequisitionDocumentSetting()
            {
                Type = Strings.ctl00566,
                Logo = logoUrl,
                Header = Strings.ctl00467,
                SubHeader1 = Strings.ctl00494,
                SubHeader2 = resources[Strings.ctl00366],
                SubHeader3 = resources[Strings.ctl00460],
                Title = Strings.ctl00467,
                TwoColumnFooterRight = Strings.ctl00426,
                SigningTitle1 = Strings.ctl00511,
                SigningTitle2 = Strings.ctl00468,
                SigningTitle3 = Strings.ctl00512,
            };

            PosDb.Instance.Insert(receiptSetting);
            PosDb.Instance.Insert(receiptSetting2);
        }

        /// <summary>
        /// Places eight seeded products on the short menu by explicit Id. The Ids start at 0 and
        /// skip 6, 8 and 9, and each barcode must be one inserted by Product.
        /// </summary>
        private void ShortMenu()
        {
            List<ShortMenuProduct> productList = new List<ShortMenuProduct>();
            productList.Add(new ShortMenuProduct()
            {
                Id = 0,
                Barcode = Strings.ctl00003
            });
            productList.Add(new ShortMenuProduct()
            {
                Id = 1,
                Barcode = Strings.ctl00335
            });
            productList.Add(new ShortMenuProduct()
            {
                Id = 2,
                Barcode = Strings.ctl00340
            });
            productList.Add(new ShortMenuProduct()
            {
                Id = 3,
                Barcode = Strings.ctl00345
            });
            productList.Add(new ShortMenuProduct()
            {
                Id = 4,
                Barcode = Strings.ctl00346
            });
            productList.Add(new ShortMenuProduct()
            {
                Id = 5,
                Barcode = Strings.ctl00336
            });
            productList.Add(new ShortMenuProduct()
            {
                Id = 7,
                Barcode = Strings.ctl00350
            });
            productList.Add(new ShortMenuProduct()
            {
                Id = 10,
                Barcode = Strings.ctl00351
            });
            PosDb.Instance.Insert(productList);
        }

        /// <summary>
        /// Adds a one-part installment plan with no interest and no down payment, whose single
        /// detail covers 100 percent one month out. It runs after Installment, so the row it reads
        /// back as the highest Id is its own.
        /// </summary>
        private void CreateInstallmentRule()
        {
            Installment installment = new Installment();
            installment.Name = resources[Strings.ctl00513];
            installment.Part = 1;
            installment.Interest = 0;
            installment.DownPayment = 0;
            installment.Create = DateTime.Now;
            installment.CreateBy = cashierId;
            installment.Remarks = resources[Strings.ctl00514];
            PosDb.Instance.Insert(installment);

            // FirstOrDefault gives null only on an empty table, in which case the plan is left
            // without details.
            var lastInstallment = PosDb.Instance.Table<Installment>().OrderByDescending(x=>x.Id).FirstOrDefault();
            if (lastInstallment != null)
            {
                List<InstallmentDetail> listInstallmentDetail = new List<InstallmentDetail>();
                listInstallmentDetail.Add(new InstallmentDetail()
                {
                    InstallmentId = lastInstallment.Id,
                    Period = 1,
                    PeriodType = (int)PeriodType.Month,
                    Part = 0,
                    Percent = 100,
                    Create = DateTime.Now,
                    CreateBy = cashierId
                });
                PosDb.Instance.Insert(listInstallmentDetail);
            }
        }

        /// <summary>
        /// Creates a three-part installment template with interest 10 and down payment 10. It then
        /// creates a sold order in installment status, followed by the installment bill and payment
        /// schedule derived from that order's lines.
        /// </summary>
        private void Installment()
        {
            Installment installment = new Installment();
            installment.Name = resources[Strings.ctl00515];
            installment.Part = 3;
            installment.Interest = 10;
            installment.DownPayment = 10;
            installment.Create = DateTime.Now;
            installment.CreateBy = cashierId;
            installment.Remarks = resources[Strings.ctl00516];
            PosDb.Instance.Insert(installment);

            var lastInstallment = PosDb.Instance.Table<Installment>().OrderByDescending(x => x.Id).FirstOrDefault();
            if (lastInstallment != null)
            {
                List<InstallmentDetail> listInstallmentDetail = new List<InstallmentDetail>();
                // The three parts 0, 1 and 2 each take 30 percent, 90 in total; with DownPayment
                // 10 the total comes to 100.
                listInstallmentDetail.Add(new InstallmentDetail()
                {
                    InstallmentId = lastInstallment.Id,
                    Period = 1,
                    PeriodType = (int)PeriodType.Month,
                    Part = 0,
                    Percent = 30,
                    Create = DateTime.Now,
                    CreateBy = cashierId
                });
                listInstallmentDetail.Add(new InstallmentDetail()
                {
                    InstallmentId = lastInstallment.Id,
                    Period = 1,
                    PeriodType = (int)PeriodType.Month,
                    Part = 1,
                    Percent = 30,
                    Create = DateTime.Now,
                    CreateBy = cashierId
                });
                listInstallmentDetail.Add(new InstallmentDetail()
                {
                    InstallmentId = lastInstallment.Id,
                    Period = 1,
                    PeriodType = (int)PeriodType.Month,
                    Part = 2,
                    Percent = 30,
                    Create = DateTime.Now,
                    CreateBy = cashierId
                });
                PosDb.Instance.Insert(listInstallmentDetail);
            }

            // BillId 2 follows the BillId 1 of the order from CurentOrder. Orders later continues
            // from this order's BillId and Id.
            Orders installmentOrder = new Orders()
            {
                Cashier = cashierId,
                BillId = 2,
                Create = DateTime.Now,
                MemberId = Strings.ctl00008,
                Status = (int)OrderStatus.Installment
            };
            PosDb.Instance.Insert(installmentOrder);
            var productList = PosDb.Instance.Table<Product>();
            // The new order's Id is read back as the highest order Id, so the lines below attach
            // to the order just inserted.
            var lastOrderId = PosDb.Instance.Table<Orders>().OrderByDescending(x => x.Id).First().Id;
            List<OrdersDetail> orderDetailsInstallment = new List<OrdersDetail>();
            // Each line price is the seeded retail price found by barcode. First throws if a
            // barcode is missing from Product.
            orderDetailsInstallment.Add(new OrdersDetail()
            {
                OrderId = lastOrderId,
                Barcode = Strings.ctl00003,
                Date = DateTime.Now,
                Qty = 2,
                Price = productList.Where(x=>x.Barcode==Strings.ctl00003).First().RetailPrice
            });
            orderDetailsInstallment.Add(new OrdersDetail()
            {
                OrderId = lastOrderId,
                Barcode = Strings.ctl00335,
                Date = DateTime.Now,
                Qty = 2,
                Price = productList.Where(x => x.Barcode == Strings.ctl00335).First().RetailPrice
            });
            orderDetailsInstallment.Add(new OrdersDetail()
            {
                OrderId = lastOrderId,
                Barcode = Strings.ctl00340,
                Date = DateTime.Now,
                Qty = 1,
                Price = productList.Where(x => x.Barcode == Strings.ctl00340).First().RetailPrice
            });
            orderDetailsInstallment.Add(new OrdersDetail()
            {
                OrderId = lastOrderId,
                Barcode = Strings.ctl00345,
                Date = DateTime.Now,
                Qty = 1,
                Price = productList.Where(x => x.Barcode == Strings.ctl00345).First().RetailPrice
            });
            orderDetailsInstallment.Add(new OrdersDetail()
            {
                OrderId = lastOrderId,
                Barcode = Strings.ctl00346,
                Date = DateTime.Now,
                Qty = 1,
                Price = productList.Where(x => x.Barcode == Strings.ctl00346).First().RetailPrice
            });
            PosDb.Instance.Insert(orderDetailsInstallment);

            // The JSON round trip copies every property whose name matches from the template onto
            // a new OrderInstallment, and the lines below override the ones that must differ.
            OrderInstallment installmentBill = JsonConvert.DeserializeObject<OrderInstallment>(JsonConvert.SerializeObject(installment));
            installmentBill.OrderId = lastOrderId;
            // TotalPrice is the line sum plus 10 percent. With the seeded retail prices, 2×40 +
            // 2×12 + 5 + 6 + 10 = 125, so TotalPrice is about 137.5 as a double.
            installmentBill.TotalPrice = orderDetailsInstallment.Sum(x => (x.Qty * x.Price)) * 1.1;
            // TemplateId links the bill to the template row read back above.
            installmentBill.TemplateId = lastInstallment.Id;
            installmentBill.GetMoney = 500;
            installmentBill.Part = 3;
            // Price is 10 percent of TotalPrice, about 13.75 in the example above, and GetMoney is
            // a fixed 500.
            installmentBill.Price = installmentBill.TotalPrice*0.1;
            // Id is set to 1 explicitly because the schedule rows below refer to
            // OrderInstallmentId 1.
            installmentBill.Id =1;
            installmentBill.Create=DateTime.Now;
            installmentBill.CreateBy = cashierId;
            PosDb.Instance.Insert(installmentBill);

            List<OrderInstallmentDetail> listInstallmentDetail2 = new List<OrderInstallmentDetail>();
            // Three due parts fall one, two and three months ahead. Each is 30 percent of
            // TotalPrice, about 41.25 in the example, and none is marked as paid.
            listInstallmentDetail2.Add(new OrderInstallmentDetail()
            {
                OrderInstallmentId = 1,
                Price = installmentBill.TotalPrice * 0.3,
                DueDate = DateTime.Now.AddMonths(1),
                Part = 0,
                Percent = 30,
                IsPayment = false,
                Period = 1,
                PeriodType = (int)PeriodType.Month,
                Create = DateTime.Now,
                CreateBy = cashierId
            });
            listInstallmentDetail2.Add(new OrderInstallmentDetail()
            {
                OrderInstallmentId = 1,
                Price = installmentBill.TotalPrice * 0.3,
                DueDate = DateTime.Now.AddMonths(2),
                Part = 1,
                Percent = 30,
                IsPayment = false,
                Period = 1,
                PeriodType = (int)PeriodType.Month,
                Create = DateTime.Now,
                CreateBy = cashierId
            });
            listInstallmentDetail2.Add(new OrderInstallmentDetail()
            {
                OrderInstallmentId = 1,
                Price = installmentBill.TotalPrice * 0.3,
                DueDate = DateTime.Now.AddMonths(3),
                Part = 2,
                Percent = 30,
                IsPayment = false,
                Period = 1,
                PeriodType = (int)PeriodType.Month,
                Create = DateTime.Now,
                CreateBy = cashierId
            });
            PosDb.Instance.Insert(listInstallmentDetail2);
        }

        /// <summary>
        /// Writes ten stock imports with Ids 1 to 10, dated from today back to nine days ago, each
        /// with one to ten random product lines. These imports and details carry no warehouse or
        /// location. Warehouse later continues from the highest of these Ids.
        /// </summary>
        private void stockImport()
        {
            List<ImportProduct> productList = new List<ImportProduct>();

            var mockProduct = PosDb.Instance.Table<Product>();
            List<ImportProductDetail> productDetailList = new List<ImportProductDetail>();
            for (var i = 0; i < 10; i++)
            {
                ImportProduct product = new ImportProduct();
                product.Create = DateTime.Now.AddDays(i * -1);
                product.CreateBy = cashierId;
                product.Type = 0;
                product.Remarks = resources[Strings.ctl00353];
                product.Id = i + 1;
                productList.Add(product);
                // As in Warehouse, the bound is redrawn on each pass, which gives between one and
                // ten details per import.
                for (var j = 0; j < rng.Next(10) + 1; j++)
                {
                    var randProduct = mockProduct.Skip(rng.Next(mockProduct.Count())).First();
                    ImportProductDetail productDetail = new ImportProductDetail();
                    productDetail.Barcode = randProduct.Barcode;
                    // Cost is 1 to 5 above the product cost, and quantity runs from 10 to 50 in
                    // steps of ten. RemainingQty is not set here, unlike in the imports Warehouse
                    // makes.
                    productDetail.Cost = rng.Next(5) + 1 + randProduct.Cost;
                    productDetail.ImportId = i + 1;
                    productDetail.Qty = (rng.Next(5) + 1) * 10;
                    productDetail.Create = product.Create;
                    productDetail.CreateBy = cashierId;
                    productDetailList.Add(productDetail);
                }
            }
            PosDb.Instance.Insert(productDetailList);
            PosDb.Instance.Insert(productList);
        }
        /// <summary>
        /// Makes up to twenty single-unit returns from the order lines passed in. Each return takes
        /// its bill, member, order and price from the in-memory lists rather than from the
        /// database. A line can be picked more than once.
        /// </summary>
        private void ReturnProduct(List<Orders> ordres, List<OrdersDetail> orderDetails)
        {
            List<ReturnProduct> returnProductList = new List<ReturnProduct>();
            for (var i = 0; i < 20; ++i)
            {
                // rng.Next(0) returns 0 on an empty list, so FirstOrDefault gives null there
                // instead of throwing, and the try is skipped.
                var orderDetail = orderDetails.Skip(rng.Next(orderDetails.Count())).FirstOrDefault();
                if (orderDetail != null)
                {
                    // A line whose order is not in the list passed in produces no return.
                    var order = ordres.Where(x => x.Id == orderDetail.OrderId).FirstOrDefault();
                    if (order != null)
                    {
                        ReturnProduct returnTemp = new ReturnProduct();
                        returnTemp.Barcode = orderDetail.Barcode;
                        returnTemp.BillId = order.BillId;
                        returnTemp.MemberId = order.MemberId;
                        returnTemp.OrderDetailId = orderDetail.Id;
                        returnTemp.OrderId = orderDetail.OrderId;
                        returnTemp.CreateBy = cashierId;
                        returnTemp.IsRestore = false;
                        returnTemp.QtyReturn = 1;
                        returnTemp.Price = orderDetail.Price;
                        // One unit is returned, so the total equals the unit price.
                        returnTemp.TotalPrice = orderDetail.Price;
                        returnTemp.Remarks = resources[Strings.ctl00518];
                        // The first five returns are spaced by hours, from 0 to 4 hours ago. The
                        // rest are spaced by days, from 5 to 19 days ago.
                        if (i < 5)
                        {
                            returnTemp.Create = DateTime.Now.AddHours(-i);
                        }
                        else
                        {
                            returnTemp.Create = DateTime.Now.AddDays(-i);
                        }
                        returnProductList.Add(returnTemp);
                    }
                }
            }

            PosDb.Instance.Insert(returnProductList);
        }
        /// <summary>
        /// Generates 325 sales: 300 going back from one day ago and 25 going back from now. Id and
        /// BillId continue from the highest existing order. All orders and lines are built in
        /// memory with explicit Ids, written in two bulk inserts, and then passed to ReturnProduct.
        /// </summary>
        private void Orders() {
            DateTime dayStart = DateTime.Now;
            var productList = PosDb.Instance.Table<Product>().ToList();
            var memberList = PosDb.Instance.Table<Member>().ToList();
            var orders = PosDb.Instance.Table<Orders>();
            // First throws on an empty table, so CurentOrder or Installment must have inserted an
            // order before this runs.
            var lastOrder = orders.OrderByDescending(x => x.Id).First();
            var nextBillId = lastOrder.BillId + 1;
            var id = lastOrder.Id + 1;
            // The line Id counter starts at the row count plus one, and CreateOrder pre-increments
            // it. With five existing lines, the counter starts at 6 and the first new line gets Id
            // 7.
            var orderDetailId = PosDb.Instance.Table<OrdersDetail>().Count() + 1;
            List<Orders> orderList = new List<Orders>();
            List<OrdersDetail>orderDetailList = new List<OrdersDetail>();
            DateTime dayTemp = dayStart.AddDays(-1);
            for (var i = 0; i < 300; ++i)
            {
                // Each step goes back 25 minutes plus 0 to 139 minutes, then forward 0 to 59
                // seconds, so successive orders move steadily into the past. For example, draws of
                // 40 and 30 move the time back 65 minutes less 30 seconds.
                dayTemp = dayTemp.AddMinutes(-25).AddMinutes(-rng.Next(140)).AddSeconds(rng.Next(60));
                var result = CreateOrder(dayTemp, id++, nextBillId++, ref orderDetailId,memberList,productList);
                orderList.Add(result.Item1);
                orderDetailList.AddRange(result.Item2);
            }

            dayTemp = dayStart ;
            for (var i = 0; i < 25; ++i)
            {
                // Today's orders step back from now by 15 plus 0 to 39 minutes and a further 0 to
                // 59 seconds.
                dayTemp = dayTemp.AddMinutes(-15).AddMinutes(-rng.Next(40)).AddSeconds(-rng.Next(60));
                var result = CreateOrder(dayTemp,  id++, nextBillId++, ref orderDetailId, memberList,productList);
                // An order with no lines is dropped, but id and nextBillId have already moved on,
                // so a dropped order leaves a gap in both numberings.
                if(result.Item2.Any())
                {
                    orderList.Add(result.Item1);
                    orderDetailList.AddRange(result.Item2);
                }
            }

            // Orders are inserted before their lines.
            PosDb.Instance.Insert(orderList);
            PosDb.Instance.Insert(orderDetailList);
            // ReturnProduct receives the in-memory lists, whose explicit Ids match the rows just
            // inserted.
            ReturnProduct(orderList, orderDetailList);
        }

        /// <summary>
        /// Follows the same pattern as Orders for requisitions: 100 going back from one day ago and
        /// 25 going back from now. Id and CustomId continue from the highest existing requisition,
        /// so CurentRequisition must run first. Requisitioner Ids are drawn from the member list,
        /// whose Ids match the requisitioners seeded earlier.
        /// </summary>
        private void RequsitionsHistory()
        {
            DateTime dayStart = DateTime.Now;
            var productList = PosDb.Instance.Table<Product>().ToList();
            var memberList = PosDb.Instance.Table<Member>().ToList();
            var orders = PosDb.Instance.Table<Requisition>();
            // First throws on an empty Requisition table.
            var lastOrder = orders.OrderByDescending(x => x.Id).First();
            var nextBillId = lastOrder.CustomId + 1;
            var id = lastOrder.Id + 1;
            // Counts RequisitionItem, not the TempRequisitionItem rows from CurentRequisition.
            // With no items yet, the counter starts at 1 and the first generated item gets Id 2.
            var orderDetailId = PosDb.Instance.Table<RequisitionItem>().Count() + 1;
            List<Requisition> orderList = new List<Requisition>();
            List<RequisitionItem> orderDetailList = new List<RequisitionItem>();
            DateTime dayTemp = dayStart.AddDays(-1);
            for (var i = 0; i < 100; ++i)
            {
                dayTemp = dayTemp.AddMinutes(-25).AddMinutes(-rng.Next(140)).AddSeconds(rng.Next(60));
                var result = CreateOrderRequsition(dayTemp, id++, nextBillId++, ref orderDetailId, memberList, productList);
                orderList.Add(result.Item1);
                orderDetailList.AddRange(result.Item2);
            }

            dayTemp = dayStart;
            for (var i = 0; i < 25; ++i)
            {
                dayTemp = dayTemp.AddMinutes(-15).AddMinutes(-rng.Next(40)).AddSeconds(-rng.Next(60));
                var result = CreateOrderRequsition(dayTemp, id++, nextBillId++, ref orderDetailId, memberList, productList);
                if (result.Item2.Any())
                {
                    orderList.Add(result.Item1);
                    orderDetailList.AddRange(result.Item2);
                }
            }

            PosDb.Instance.Insert(orderList);
            PosDb.Instance.Insert(orderDetailList);
        }

        /// <summary>
        /// Inserts twelve source-to-destination barcode mappings, but only when the table is empty,
        /// so running it again adds nothing. CreateBy uses the same Strings constant that cashierId
        /// is set from.
        /// </summary>
        private void BarcodeMapping()
        {
            var seedData = new List<BarcodeMappingSetting>();
            if(PosDb.Instance.Table<BarcodeMappingSetting>().Count() == 0)
            {
                seedData.Add(new BarcodeMappingSetting()
                {
                    Sources = Strings.ctl00519,
                    Destination = Strings.ctl00520,
                    Create = DateTime.Now,
                    CreateBy = Strings.ctl00001
                });
                seedData.Add(new BarcodeMappingSetting()
                {
                    Sources = Strings.ctl00521,
                    Destination = Strings.ctl00522,
                    Create = DateTime.Now,
                    CreateBy = Strings.ctl00001
                });
                seedData.Add(new BarcodeMappingSetting()
                {
                    Sources = Strings.ctl00164,
                    Destination = Strings.ctl00523,
                    Create = DateTime.Now,
                    CreateBy = Strings.ctl00001
                });
                seedData.Add(new BarcodeMappingSetting()
                {
                    Sources = Strings.ctl00524,
                    Destination = Strings.ctl00525,
                    Create = DateTime.Now,
                    CreateBy = Strings.ctl00001
                });
                seedData.Add(new BarcodeMappingSetting()
                {
                    Sources = Strings.ctl00526,
                    Destination = Strings.ctl00527,
                    Create = DateTime.Now,
                    CreateBy = Strings.ctl00001
                });
                seedData.Add(new BarcodeMappingSetting()
                {
                    Sources = Strings.ctl00528,
                    Destination = Strings.ctl00529,
                    Create = DateTime.Now,
                    CreateBy = Strings.ctl00001
                });
                seedData.Add(new BarcodeMappingSetting()
                {
                    Sources = Strings.ctl00530,
                    Destination = Strings.ctl00531,
                    Create = DateTime.Now,
                    CreateBy = Strings.ctl00001
                });
                seedData.Add(new BarcodeMappingSetting()
                {
                    Sources = Strings.ctl00532,
                    Destination = Strings.ctl00533,
                    Create = DateTime.Now,
                    CreateBy = Strings.ctl00001
                });
                seedData.Add(new BarcodeMappingSetting()
                {
                    Sources = Strings.ctl00534,
                    Destination = Strings.ctl00535,
                    Create = DateTime.Now,
                    CreateBy = Strings.ctl00001
                });
                seedData.Add(new BarcodeMappingSetting()
                {
                    Sources = Strings.ctl00536,
                    Destination = Strings.ctl00537,
                    Create = DateTime.Now,
                    CreateBy = Strings.ctl00001
                });
                seedData.Add(new BarcodeMappingSetting()
                {
                    Sources = Strings.ctl00538,
                    Destination = Strings.ctl00164,
                    Create = DateTime.Now,
                    CreateBy = Strings.ctl00001
                });
                seedData.Add(new BarcodeMappingSetting()
                {
                    Sources = Strings.ctl00567,
                    Destination = Strings.ctl00539,
                    Create = DateTime.Now,
                    CreateBy = Strings.ctl00001
                });
                PosDb.Instance.Insert(seedData);
            }
        }

        /// <summary>
        /// Inserts eleven document designs, each with a Name, a width, a height and an ItemsJson
        /// layout string stored as given. Seven of the names are the Type values of the
        /// ReceiptSetting rows. The full-page designs are 210 by 290, the A5 ones 148 by 210, and
        /// the narrow receipts 58, 75 and 80 wide.
        /// </summary>
        private void CustomDocument()
        {
            List<DocumentDesign> list = new List<DocumentDesign>();
            var a4 = new DocumentDesign();
            a4.Name = Strings.ctl00506;
            a4.Width = 210;
            a4.Height = 290;
            a4.ItemsJson = Strings.ctl00540;
            list.Add(a4);

            var receiptA5 = new DocumentDesign();
            receiptA5.Width = 148;
            receiptA5.Height = 210;
            receiptA5.Name = Strings.ctl00469;
            receiptA5.ItemsJson = Strings.ctl00541;
            list.Add(receiptA5);

            var receipt58mm = new DocumentDesign();
            receipt58mm.Name = Strings.ctl00456;
            receipt58mm.Width= 58;
            receipt58mm.Height= 100;
            receipt58mm.ItemsJson= Strings.ctl00542;
            list.Add(receipt58mm);

            var receipt75mm = new DocumentDesign();
            receipt75mm.Name = Strings.ctl00459;
            receipt75mm.Width = 75;
            receipt75mm.Height = 120;
            receipt75mm.ItemsJson = Strings.ctl00543;
            list.Add(receipt75mm);

            var receipt80mm = new DocumentDesign();
            receipt80mm.Name = Strings.ctl00564;
            receipt80mm.Width = 80;
            receipt80mm.Height = 150;
            receipt80mm.ItemsJson = Strings.ctl00544;
            list.Add(receipt80mm);

            var billingA5 = new DocumentDesign();
            billingA5.Width = 148;
            billingA5.Height = 210;
            billingA5.Name = Strings.ctl00505;
            billingA5.ItemsJson = Strings.ctl00545;
            list.Add(billingA5);

            var billing = new DocumentDesign();
            billing.Width = 210;
            billing.Height = 290;
            billing.Name = Strings.ctl00489;
            billing.ItemsJson = Strings.ctl00546;
            list.Add(billing);

            var billingNoteA5 = new DocumentDesign();
            billingNoteA5.Width = 148;
            billingNoteA5.Height = 210;
            billingNoteA5.Name = Strings.ctl00495;
            billingNoteA5.ItemsJson = Strings.ctl00547;
            list.Add(billingNoteA5);

            var deliveryInvoice = new DocumentDesign();
            deliveryInvoice.Width = 210;
            deliveryInvoice.Height = 290;
            deliveryInvoice.Name = Strings.ctl00491;
            deliveryInvoice.ItemsJson = Strings.ctl00548;
            list.Add(deliveryInvoice);

            var resuisitionDocument = new DocumentDesign();
            resuisitionDocument.Width = 210;
            resuisitionDocument.Height = 290;
            resuisitionDocument.Name = Strings.ctl00492;
            resuisitionDocument.ItemsJson = Strings.ctl00549;
            list.Add(resuisitionDocument);

            var creditNote = new DocumentDesign();
            creditNote.Width = 210;
            creditNote.Height = 290;
            creditNote.Name = Strings.ctl00568;
            creditNote.ItemsJson = Strings.ctl00550;
            list.Add(creditNote);

            PosDb.Instance.Insert(list);
        }

        /// <summary>
        /// Builds one completed order and its lines without touching the database; the caller
        /// inserts them. The member is picked at random. The ref counter gives each line the next
        /// Id, so consecutive calls number lines without gaps. members and products must not be
        /// empty, or First throws.
        /// </summary>
        private Tuple<Orders, List<OrdersDetail>> CreateOrder(
            DateTime createDate,
            int orderId,
            int billId,
            ref int orderDetailId,
            List<Member> members,
            List<Product> products
         )
        {
            List<OrdersDetail> orderDetailList = new List<OrdersDetail>();
            Orders order = new Orders();
            var memberCount = members.Count();
            order.MemberId = members.Skip(rng.Next(memberCount)).First().Id;
            if(rng.Next(3) == 0)
            {
                // One draw in three replaces the seeded member Id with this fixed Strings
                // constant.
                order.MemberId = Strings.ctl00426;
            }
            order.Create = createDate;
            order.Id = orderId;
            order.Complete = createDate;
            order.Status = (int)OrderStatus.Complete;
            order.Create = createDate;
            order.BillId = billId;
            order.Cashier = Strings.ctl00001;
            order.CreateBy = Strings.ctl00001;
            order.VatRate = 7;
            var qtyProduct = rng.Next(products.Count());
            // qtyProduct ends up as 1, so the loop below adds exactly one line per order.
            qtyProduct = 1;
            for (int i = 0; i < qtyProduct; ++i)
            {
                int indexRandom = rng.Next(products.Count());
                var product = products.Skip(indexRandom).First();
                OrdersDetail orderDetail = new OrdersDetail();
                orderDetail.Id=++orderDetailId;
                orderDetail.OrderId = order.Id;
                orderDetail.Barcode = product.Barcode;
                orderDetail.Price = product.RetailPrice;
                orderDetail.Cost = product.Cost;
                // One line in five gets a discount from 0 to 4; the rest keep the default.
                if(rng.Next(5) == 0)
                {
                    orderDetail.Discount = rng.Next(5);
                }
                // Quantity ranges from 1 to 9.
                orderDetail.Qty = rng.Next(9) + 1; ;
                orderDetail.Create = createDate;
                orderDetail.Vat = 0;
                orderDetail.TypeVat = (int)Vattype.NoneVat;
                orderDetailList.Add(orderDetail);
            }
            // GetMoney is the line total plus 0 to 9 times 50, and discounts are not taken off.
            // For a product at 40 with quantity 3 and a draw of 2, it is 120 + 100 = 220.
            order.GetMoney =
            orderDetailList.Sum(x => x.Price * x.Qty) + rng.Next(10)* 50;
            return new Tuple<Orders, List<OrdersDetail>>(order, orderDetailList);
        }

        /// <summary>
        /// Works like CreateOrder for requisitions. The requisitioner is random, with a fixed
        /// Strings constant one time in three, and the status is complete. CustomId comes from
        /// billId, and the requisition holds exactly one item at the product's cost with quantity 1
        /// to 9. No price, discount or VAT is set.
        /// </summary>
        private Tuple<Requisition, List<RequisitionItem>> CreateOrderRequsition(
            DateTime createDate,
            int orderId,
            int billId,
            ref int orderDetailId,
            List<Member> members,
            List<Product> products
         )
        {
            List<RequisitionItem> orderDetailList = new List<RequisitionItem>();
            Requisition order = new Requisition();
            var memberCount = members.Count();
            order.RequisitionerId = members.Skip(rng.Next(memberCount)).First().Id;
            if (rng.Next(3) == 0)
            {
                order.RequisitionerId = Strings.ctl00426;
            }
            order.Create = createDate;
            order.Id = orderId;
            order.Complete = createDate;
            order.Status = (int)OrderStatus.Complete;
            order.Create = createDate;
            order.CustomId = billId;
            order.CreateBy = Strings.ctl00001;
            var qtyProduct = rng.Next(products.Count());
            qtyProduct = 1;
            for (int i = 0; i < qtyProduct; ++i)
            {
                int indexRandom = rng.Next(products.Count());
                var product = products.Skip(indexRandom).First();
                RequisitionItem orderDetail = new RequisitionItem();
                orderDetail.Id = ++orderDetailId;
                orderDetail.RequisitionId = order.Id;
                orderDetail.Barcode = product.Barcode;
                orderDetail.Cost = product.Cost;
                orderDetail.Qty = rng.Next(9) + 1; ;
                orderDetail.Create = createDate;
                orderDetailList.Add(orderDetail);
            }
            return new Tuple<Requisition, List<RequisitionItem>>(order, orderDetailList);
        }

        /// <summary>
        /// Id of the seeding employee, stamped as CreateBy on most rows and used as the first
        /// employee's Id, so the creator references point at a seeded employee.
        /// </summary>
        private string cashierId = Strings.ctl00001;
        /// <summary>
        /// One generator shared by all steps and given no fixed seed, so the random history differs
        /// from run to run.
        /// </summary>
        private Random rng = new Random();

    }
}
