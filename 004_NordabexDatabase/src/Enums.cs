namespace Nordabex.Database
{
    /// <summary>
    /// Unit ids that SeedData stores for ProductUnit rows and for Product.Unit, in insert order.
    /// </summary>
    public enum ProductUnitEnum
    {
        Bot = 1,
        Bottle,
        Box,
        Can,
        Cup,
        pcs,
        Pkg,
        Serv,
        Set,
        Unit,
        Width,
        WithoutUnit
    }

    /// <summary>
    /// Category ids that SeedData stores for ProductCategory rows and for Product.Category, in
    /// insert order.
    /// </summary>
    public enum ProductCategoryEnum
    {
        Alcohol = 1,
        Bakery,
        Beverage,
        OtherComsumeProduct,
        DryFoodProduct,
        Frozen,
        Grocery,
        Meat,
        NoTax,
        Services,
        Tobacco
    }

    public enum PeriodType
    {
        Month
    }

    /// <summary>
    /// Numbers as in the app's own order status (Success 1 is a sold order); Installment follows
    /// its last one.
    /// </summary>
    public enum OrderStatus
    {
        Complete = 1,
        Installment = 10
    }

    public enum StockManagementType
    {
        StockImport = 1,
        StockImportAndSerial = 2
    }

    public enum Vattype
    {
        NoneVat = 0
    }

    public enum TypePoint
    {
        PointPerItem = 1
    }
}
