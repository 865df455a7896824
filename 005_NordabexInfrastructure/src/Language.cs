namespace Nordabex.Infrastructure
{
    /// <summary>
    /// Values start at 1, so a default of zero matches no language; these numbers differ from
    /// BaseLanguage, where TH is 0 and LAO is 1.
    /// </summary>
    public enum Language 
    {
        /// <summary>
        /// ภาษาไทย
        /// </summary>
        TH = 1,
        /// <summary>
        /// ภาษาอังกฤษ
        /// </summary>
        ENG = 2,
        /// <summary>
        /// ภาษาลาว
        /// </summary>
        LAO = 3,
    }
}
