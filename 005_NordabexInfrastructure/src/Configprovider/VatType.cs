namespace Nordabex.Infrastructure.Configprovider
{
    /// <summary>
    /// NoVat is zero and is the default. VatOnProduct means each product's own VatType applies.
    /// </summary>
    public enum VatType
    {
        /// <summary>
        /// ไม่มี VAT แต่คำนวณใน total
        /// </summary>
        NoVat = 0,
        /// <summary>
        /// Same value as NoVat: no VAT
        /// </summary>
        NoneVat = NoVat,
        /// <summary>
        /// VAT รวม (คิดแล้ว)
        /// </summary>
        VatIn = 1,
        /// <summary>
        /// VAT นอก
        /// </summary>
        VatOut = 2,
        /// <summary>
        /// VatType จากสินค้า
        /// </summary>
        VatOnProduct = 3
    }
}
