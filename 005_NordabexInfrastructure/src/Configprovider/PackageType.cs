namespace Nordabex.Infrastructure.Configprovider
{
    /// <summary>
    /// Values run 0 to 6 and are likely stored, so new packages should take new numbers rather than
    /// reuse them.
    /// </summary>
    public enum PackageType
    {
        /// <summary>
        /// MiniPOS
        /// </summary>
        MiniPos = 0, 
        /// <summary>
        /// StadardPOS
        /// </summary>
        StandardPos = 1,
        /// <summary>
        /// ProPOS
        /// </summary>
        ProPos = 2,
        /// <summary>
        /// StadardStock
        /// </summary>
        StandardStock = 3,
        /// <summary>
        /// ProStock
        /// </summary>
        ProStock = 4,
        /// <summary>
        /// ProPOS+ProStock
        /// </summary>
        ProPosProStock = 5,
        /// <summary>
        /// สํ าหรับระบบร้านอาหาร รายเดือน
        /// </summary>
        Restaurant = 6
    }
}
