/*
 * Reads one talisman skill row: the id, a name string, then a count and that many int skill ids,
 * kept in stream order.
 */
using System.Collections.Generic;

using MCDataStreamLib;

namespace cfg.talisman
{
    /**
     * 法宝技能
     */
    public sealed partial class TalismanSkill : CfgObject
    {
        public const int TYPEID = 185137741;
        /**
         * 主键
         */
        public readonly int id;
        /**
         * 描述
         */
        public readonly string name;
        public readonly List<int> skillid = new List<int>();
        /**
         * 法宝技能配置
         *
         * \param fs
         */
        public TalismanSkill(DataStream fs)
        {
            id = fs.GetInt();
            name = fs.GetString();
            // A count of zero or below reads no ids and leaves skillid empty.
            int _skillid = fs.GetInt();
            while (_skillid-- > 0)
            {
                skillid.Add(fs.GetInt());
            }
        }
        public override int GetTypeId() { return TYPEID;}
    }
}
