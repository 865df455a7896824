namespace Nordabex.Infrastructure.Configprovider
{
    /// <summary>
    /// NewProduct is zero and is the default.
    /// </summary>
    public enum SyncProductInfo
    {
        /// <summary>
        /// สินค้าใหม่
        /// </summary>
        NewProduct = 0,
        /// <summary>
        /// ราคาเปลี่ยนแปลง
        /// </summary>
        ProductPrice = 1
    }
}
