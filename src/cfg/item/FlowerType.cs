namespace cfg.item
{
    /// <summary>
    /// Flower recipient kinds: 1 for an NPC and 2 for a player.
    /// </summary>
    public sealed class FlowerType
    {
        /// <summary>
        /// 非法枚举
        /// </summary>
        public const int NULL = -1;

        /// <summary>
        /// 赠送NPC
        /// </summary>
        public const int NPC = 1;

        /// <summary>
        /// 赠送玩家
        /// </summary>
        public const int PLAYER = 2;
    }
}
