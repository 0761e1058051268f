/*
 * Dialogue speaker codes: -1 is invalid, 0 is the player's role and 1 is an NPC.
 */
using MCDataStreamLib;

namespace cfg.task
{
    public sealed class EDialogueRoleType
    {
        /**
         * 无效
         */
        public const int NULL = -1;
        /**
         * 玩家角色
         */
        public const int PLAYERROLE = 0;
        /**
         * NPC
         */
        public const int NPC = 1;
    }
}
