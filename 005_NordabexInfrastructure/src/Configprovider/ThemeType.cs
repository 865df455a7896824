namespace Nordabex.Infrastructure.Configprovider
{
    /// <summary>
    /// Default is zero, so an unset theme falls back to Default.
    /// </summary>
    public enum ThemeType
    {
        /// <summary>
        /// ธีมขาว
        /// </summary>
        Default = 0,
        /// <summary>
        /// ธีมสี
        /// </summary>
        ColorFul = 1,
        /// <summary>
        /// ธีมดำ
        /// </summary>
        Dark = 2
    }
}
