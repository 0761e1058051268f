/*
 * Pairs a finals rank with the MultiBonus item menu for it, read as one int followed by the
 * bonus's own values. HuiWu builds its battleaward list from a count-prefixed run of these.
 */
namespace cfg.huiwu
{
    /// <summary>
    /// 每个决赛决赛阶段
    /// </summary>
    public sealed class rankAward : CfgObject
    {

        /// 类型 ID，识别具体类用
        public const int TYPEID = -1003032589;


        /// <summary>
        /// 名次
        /// </summary>
        public readonly int rank;

        /// <summary>
        /// 物品菜单
        /// </summary>
        public readonly cfg.cmd.action.MultiBonus award;


        public rankAward(DataStream fs)
        {
            rank = fs.GetInt();
            award = new cfg.cmd.action.MultiBonus(fs);
		}

        public override int GetTypeId()
        {
            return TYPEID;
        }
    }
}
