namespace Nordabex.Infrastructure.Configprovider
{
    /// <summary>
    /// Coin, a fixed amount, is zero and is the default.
    /// </summary>
    public enum PromotionDiscountType
    {
        /// <summary>
        /// บาท
        /// </summary>
        Coin = 0,
        /// <summary>
        /// เปอร์เซ็นต์
        /// </summary>
        Percent = 1,
    }
}
