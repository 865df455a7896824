namespace Nordabex.Database.DataProvider
{
    /// <summary>
    /// Keys of the tables that CacheDataProvider copies; a key is the entity's class name, which
    /// PosDb compares with typeof(T).Name.
    /// </summary>
    public static class Common
    {
        public const string TableProduct = "Product";
        public const string TableProductCategory = "ProductCategory";
        public const string TableProductUnit = "ProductUnit";
        public const string TableMemberTitle = "MemberTitle";
        public const string TableProductTierPrice = "ProductTierPrice";
        public const string TableShortMenuProduct = "ShortMenuProduct";
        public const string TablePromotion = "Promotion";
        public const string TablePromotionProduct = "PromotionProduct";
        public const string TableProductAttribute = "ProductAttribute";
    }
}
