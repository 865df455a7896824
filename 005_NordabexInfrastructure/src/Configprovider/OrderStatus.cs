namespace Nordabex.Infrastructure.Configprovider
{
    /// <summary>
    /// Values are explicit and likely stored, so keep each number. Active is zero, the default for
    /// a new order. RequisitionStatus reuses the same numbers for matching states, so keep the two
    /// aligned.
    /// </summary>
    public enum OrderStatus
    {
        /// <summary>
        /// กำลังใช้งาน
        /// </summary>
        Active = 0, 
        /// <summary>
        /// ขายแล้ว
        /// </summary>
        Success = 1,
        /// <summary>
        /// พักบิล
        /// </summary>
        Pause = 2,
        /// <summary>
        /// ค้างชำระ
        /// </summary>
        Debtor = 3,
        /// <summary>
        /// ค้างชำระแล้ว
        /// </summary>
        DebtorSuccess = 4,
        /// <summary>
        /// ลบ
        /// </summary>
        Delete = 5,
        /// <summary>
        /// ไม่ใช้งาน
        /// </summary>
        InActive = 6,
        /// <summary>
        /// สั่งพิมพ์ครัว
        /// </summary>
        PrintOrder = 7,
        /// <summary>
        /// สำรองบิล
        /// </summary>
        ResearveBillId = 8,
        /// <summary>
        /// สำหรับระบบร้านอาหาร (คิดแบบสินค้าคอมโบ)
        /// </summary>
        Restaurant = 9
    }
}
