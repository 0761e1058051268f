/*
 * Reads three counted lists back to back from a DataStream: RecycleExp records for expitemid,
 * RecycleExp records for qualitytalismanid, then plain ints for allexpitemid. Each list has its
 * own count read just before it, so the lists can differ in length, and element order follows the
 * stream.
 */
using System.Collections.Generic;

using MCDataStreamLib;

namespace cfg.talisman
{
    /**
     * 活动是为了清理服务中现有物品而用
     */
    public sealed partial class TalismanRecycle : CfgObject
    {
        public const int TYPEID = 759272335;
        public readonly List<RecycleExp> expitemid = new List<RecycleExp>();
        public readonly List<RecycleExp> qualitytalismanid = new List<RecycleExp>();
        /**
         * 所有经验物品
         */
        public readonly List<int> allexpitemid = new List<int>();
        /**
         * 以物易物相关信息
         *
         * \param fs
         */
        public TalismanRecycle(DataStream fs)
        {
            int _expitemid = fs.GetInt();
            while (_expitemid-- > 0)
            {
                expitemid.Add(new RecycleExp(fs));
            }
            int _qualitytalismanid = fs.GetInt();
            while (_qualitytalismanid-- > 0)
            {
                qualitytalismanid.Add(new RecycleExp(fs));
            }
            // allexpitemid holds bare ints, unlike the two lists of RecycleExp wrappers above.
            int _allexpitemid = fs.GetInt();
            while (_allexpitemid-- > 0)
            {
                allexpitemid.Add(fs.GetInt());
            }
        }
        public override int GetTypeId() { return TYPEID;}
    }
}
