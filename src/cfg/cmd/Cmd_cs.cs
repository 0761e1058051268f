/*
 * Groups int codes for command and configuration kinds; neither class has fields or methods, only
 * constants.
 */
using cfg.cmd.condition;
using cfg.cmd.action;

namespace cfg.cmd
{
	/**
	 * Command类型
	 */
	public sealed class CmdId
	{
		public const int NULL = -1;
		public const int WORSHIP = 1;
		public const int BUYTILI = 2;
		
	}

	/**
	 * Config类型
	 */
	public sealed class ConfigId
	{
		/// <summary>
		/// The codes are not contiguous: 3, 10, 11, 13 and 32 to 34 are absent between 1 and 36.
		/// </summary>
		public const int NULL = -1;
		public const int MALL = 1;
		public const int ITEMBASIC = 2;
		public const int RANK = 4;
		public const int FAMILY_PRAY = 5;
		public const int REVIVE = 6;
		public const int STORY_ECTYPE = 7;
		public const int CLIMB_TOWER_ECTYPE = 8;
		public const int DAILY_ECTYPE = 9;
		public const int TRANSPORT = 12;
		public const int PERSONAL_BOSS_ECTYPE = 14;
		public const int TALISMAN_LUCK = 15;
		public const int FAMILY_FEED = 16;
		public const int ARENA_CHALLENGE = 17;
		public const int ARENA_REFRESH_OPPONENT = 18;
		public const int PET_ACTIVE_EQUIP = 19;
		public const int AMULET_WASH = 20;
		public const int HUIWU = 21;
		public const int DAILY_ECTYPE_RESET_OPEN_COUNT = 22;
		public const int EXCHANGE_HUOBAN = 23;
		public const int EXCHANGE_FABAO = 24;
		public const int PICKCARD = 25;
		public const int STORY_ECTYPE_RESET_OPEN_COUNT = 26;
		public const int PET_EQUIP = 27;
		public const int FAMILY_LEVEL_BONUS = 28;
		public const int ROLE = 29;
		public const int MULTI_STORY_ECTYPE = 30;
		public const int TEAM_SPEED = 31;
		public const int GUARD_TOWER_ECTYPE = 35;
		public const int HEROES_ECTYPE = 36;
		
	}

}
