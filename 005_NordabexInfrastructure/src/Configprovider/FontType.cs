namespace Nordabex.Infrastructure.Configprovider
{
    /// <summary>
    /// Default is zero, meaning no specific font is chosen. The other values each name one font
    /// family.
    /// </summary>
    public enum FontType
    {
        /// <summary>
        /// ใช้ค่าเริ่มต้น
        /// </summary>
        Default = 0,
        /// <summary>
        /// Maitree https://fonts.google.com/specimen/Maitree
        /// </summary>
        Maitree = 1,
        /// <summary>
        /// Mali https://fonts.google.com/specimen/Mali
        /// </summary>
        Mali = 2,
        /// <summary>
        /// Mitr https://fonts.google.com/specimen/Mitr
        /// </summary>
        Mitr = 3,
        /// <summary>
        /// Noto Serif Thai https://fonts.google.com/specimen/Noto+Serif+Thai
        /// </summary>
        NotoSerifThai = 4,
        /// <summary>
        /// TH-Sarabun-New
        /// </summary>
        ThSarabun = 5
    }
}
