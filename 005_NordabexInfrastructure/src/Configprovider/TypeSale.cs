namespace Nordabex.Infrastructure.Configprovider
{
    /// <summary>
    /// Retail is zero and is the default.
    /// </summary>
    public enum TypeSale
    {
        /// <summary>
        /// ขายปลีก
        /// </summary>
        Retail = 0,
        /// <summary>
        /// ขายส่ง
        /// </summary>
        WholeSale = 1
    }
}
