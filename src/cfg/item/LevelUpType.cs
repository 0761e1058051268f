namespace cfg.item
{
    /// <summary>
    /// Upgrade targets, 1 to 3. NULL (-1) means invalid.
    /// </summary>
    public sealed class LevelUpType
    {
        /// <summary>
        /// 非法枚举
        /// </summary>
        public const int NULL = -1;

        /// <summary>
        /// 角色升级
        /// </summary>
        public const int ROLE_LEVEL = 1;

        /// <summary>
        /// 宠物升级
        /// </summary>
        public const int PET_LEVEL = 2;

        /// <summary>
        /// 法宝升级
        /// </summary>
        public const int TALISMAN_LEVEL = 3;
    }
}
