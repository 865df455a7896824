namespace Nordabex.Infrastructure.Configprovider
{
    /// <summary>
    /// POS is zero, so an unset value reads as POS.
    /// </summary>
    public enum ProductBase
    {
        /// <summary>
        /// ระบบขาย
        /// </summary>
        POS = 0, 
        /// <summary>
        /// ระบบสต๊อก
        /// </summary>
        Stock = 1,

        /// <summary>
        /// ระบบร้านอาหาร
        /// </summary>
        Restaurant = 2
    }
}
