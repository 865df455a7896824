namespace Nordabex.Infrastructure.Configprovider
{
    /// <summary>
    /// Zero-based, unlike Language, so do not cast between the two.
    /// </summary>
    public enum BaseLanguage
    {
        /// <summary>
        /// ไทย
        /// </summary>
        TH = 0,
        /// <summary>
        /// ลาว
        /// </summary>
        LAO = 1
    }
}
