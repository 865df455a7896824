namespace Nordabex.Infrastructure.Configprovider
{
    /// <summary>
    /// Numbers match the same-named OrderStatus states, with gaps at 3, 4 and 7. Keep them aligned
    /// if either enum changes.
    /// </summary>
    public enum RequisitionStatus
    {
        /// <summary>
        /// กำลังใช้งาน
        /// </summary>
        Active = 0,
        /// <summary>
        /// อนุมัติ
        /// </summary>
        Success = 1,
        /// <summary>
        /// พักบิล
        /// </summary>
        Pause = 2,
        /// <summary>
        /// ไม่ใช้งาน
        /// </summary>
        InActive = 6,
        /// <summary>
        /// สำรองบิล
        /// </summary>
        ResearveBillId = 8,
        /// <summary>
        /// ลบ
        /// </summary>
        Delete = 5
    }
}
