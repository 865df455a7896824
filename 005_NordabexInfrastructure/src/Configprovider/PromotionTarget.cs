namespace Nordabex.Infrastructure.Configprovider
{
    /// <summary>
    /// All is zero, so an unset target applies to every buyer. BirthDate is three.
    /// </summary>
    public enum PromotionTarget
    {        
            /// <summary>
            /// ทั่วไป
            /// </summary>
            All = 0,
            /// <summary>
            /// เฉเพาะสมาชิก
            /// </summary>
            Member = 1,
            /// <summary>
            ///  เฉพาะลูกค้า
            /// </summary>
            Customer = 2,
            /// <summary>
            /// สำหรับวันเกิด
            /// </summary>
            BirthDate = 3
    }
}
