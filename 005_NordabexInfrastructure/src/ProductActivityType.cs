namespace Nordabex.Infrastructure
{
    /// <summary>
    /// Identifies which product field a history entry records as changed. Values run 1 to 26 and
    /// are likely stored, so renumbering would misread saved history; zero is unused.
    /// </summary>
    public enum ProductActivityType
    {
        /// <summary>
        /// เปลี่ยนชื่อ
        /// </summary>
        Name = 1,
        /// <summary>
        /// เปลี่ยนหมวดหมู่
        /// </summary>
        Category = 2,
        /// <summary>
        /// เปลี่ยนหน่วย
        /// </summary>
        Unit = 3,
        /// <summary>
        /// เปลี่ยนประอภท
        /// </summary>
        ProductType = 4,
        /// <summary>
        /// เปลี่ยนจำนวน
        /// </summary>
        Qty = 5,
        /// <summary>
        /// เปลี่ยนต้น
        /// </summary>
        Cost = 6,
        /// <summary>
        /// เปลี่ยนราคา
        /// </summary>
        RetailPrice = 7,
        /// <summary>
        /// เปลี่ยนราคาส่ง
        /// </summary>
        WholesalePrice = 8,
        /// <summary>
        /// เปลี่ยนราคาสมาชิก
        /// </summary>
        RetailPriceMember = 9,
        /// <summary>
        /// เปลี่ยนราคาส่งสมาชิก
        /// </summary>
        WholesalePriceMember = 10,
        /// <summary>
        /// ปรับปรุงยอดแบบไม่ปรับปรุง
        /// </summary>
        IsNoAdjustStock = 11,
        /// <summary>
        /// เปลี่ยนแปลงราคา
        /// </summary>
        AllowChangePriceOnSale = 12,
        /// <summary>
        /// จุดสั่งซื้อ
        /// </summary>
        Left = 13,
        /// <summary>
        /// สูงสุด
        /// </summary>
        Over = 14,
        /// <summary>
        /// จำกัดการขาย
        /// </summary>
        LimitSale = 15,
        /// <summary>
        /// ภาษี
        /// </summary>
        VatType = 16,
        /// <summary>
        /// คะแนนสะสม
        /// </summary>
        Point = 17,
        /// <summary>
        /// วันหมดอายุ
        /// </summary>
        Expired = 18,
        /// <summary>
        /// เจ้าหนี้
        /// </summary>
        Vendor = 19,
        /// <summary>
        /// หมายเหตุ
        /// </summary>
        Remarks = 20,
        /// <summary>
        /// การบริหารสต๊อก
        /// </summary>
        StockManagementType = 21, 
        /// <summary>
        /// มีการใช้ราคาเกรด
        /// </summary>
        HasTierPrice = 22,
        /// <summary>
        /// Attribute
        /// </summary>
        Attribute = 23,
        /// <summary>
        /// ส่วนผสม
        /// </summary>
        Ingredient = 24,
        /// <summary>
        /// ตั้งเป็นของหมดหรือไม่เปลี่ยนแปลงขาย
        /// </summary>
        ChangeSate = 25,
        /// <summary>
        /// Quantity moved in by a transaction
        /// </summary>
        QtyTransactionIn = 26,
    }
}
