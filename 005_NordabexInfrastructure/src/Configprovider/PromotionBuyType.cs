namespace Nordabex.Infrastructure.Configprovider
{
    /// <summary>
    /// Qty is zero and is the default.
    /// </summary>
    public enum PromotionBuyType
    {
        /// <summary>
        /// ตามจำนวน
        /// </summary>
        Qty = 0,
        /// <summary>
        /// ตามราคา
        /// </summary>
        Price = 1,
    }
}
