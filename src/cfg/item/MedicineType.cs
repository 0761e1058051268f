namespace cfg.item
{
    /// <summary>
    /// Unlike EItemMedicineType, these values start at 0.
    /// </summary>
    public sealed class MedicineType
    {
        /// <summary>
        /// 非法枚举
        /// </summary>
        public const int NULL = -1;

        /// <summary>
        /// 白色药
        /// </summary>
        public const int WHITE = 0;

        /// <summary>
        /// 绿色药
        /// </summary>
        public const int GREEN = 1;
    }
}
