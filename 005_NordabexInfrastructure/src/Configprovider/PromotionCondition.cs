namespace Nordabex.Infrastructure.Configprovider
{
    /// <summary>
    /// Values run 0 to 5 and are likely stored, so keep each number. Discount is zero and is the
    /// default.
    /// </summary>
    public enum PromotionCondition
    {
        /// <summary>
        /// ลดจาก สินค้า
        /// </summary>
        Discount = 0,
        FreeProduct = 1,
        DiscountProductGroup = 2,
        /// <summary>
        /// ลดจาก บิล
        /// </summary>
        DiscountOnBill = 3,
        /// <summary>
        /// ลดจาก หมวด
        /// </summary>
        DiscountByCategory = 4,
        /// <summary>
        /// ไดนามิก
        /// </summary>
        DynamicPromotion = 5
    }
}
