namespace cfg.item
{
    /// <summary>
    /// Medicine effect kinds, starting at 1. NULL (-1) means invalid.
    /// </summary>
    public sealed class EItemMedicineType
    {
        /// <summary>
        /// 非法枚举
        /// </summary>
        public const int NULL = -1;

        /// <summary>
        /// 恢复生命值
        /// </summary>
        public const int HEAL_HP = 1;

        /// <summary>
        /// 恢复魔法值
        /// </summary>
        public const int HEAL_MP = 2;

        /// <summary>
        /// 恢复生命值百分比
        /// </summary>
        public const int HEAL_HP_PERCENT = 3;
    }
}
