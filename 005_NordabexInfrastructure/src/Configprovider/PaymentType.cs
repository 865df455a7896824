namespace Nordabex.Infrastructure.Configprovider
{
    /// <summary>
    /// Credit is 1 and Transfer is 2; nothing uses 3. Match on names, never on declaration order.
    /// </summary>
    public enum PaymentType
    {
        /// <summary>
        /// เงินสด
        /// </summary>
        Cash = 0, 
        /// <summary>
        /// โอนเงิน
        /// </summary>
        Transfer = 2,
        /// <summary>
        /// เครดิต
        /// </summary>
        Credit = 1,
        /// <summary>
        /// การชำระหลายวิธี (เงินสด, บัตรเครดิต, โอนเงิน)
        /// </summary>
        Mix = 4
    }
}
