/*
 * Reads a task's item reward as three separately counted lists (item ids, counts and
 * probabilities), followed by a total probability and a pick-one flag. totalprob and
 * randomselectoneitem are declared first but are read last.
 */
using System.Collections.Generic;

using MCDataStreamLib;

namespace cfg.task
{
    public sealed partial class RewardItem : CfgObject
    {
        public const int TYPEID = 483833217;
        public readonly float totalprob;
        public readonly bool randomselectoneitem;
        public readonly List<int> itemid = new List<int>();
        public readonly List<int> itemcount = new List<int>();
        public readonly List<float> itemprob = new List<float>();
        public RewardItem(DataStream fs)
        {
            int _itemid = fs.GetInt();
            while (_itemid-- > 0)
            {
                itemid.Add(fs.GetInt());
            }
            int _itemcount = fs.GetInt();
            while (_itemcount-- > 0)
            {
                itemcount.Add(fs.GetInt());
            }
            // Each list reads its own count, so nothing here ties the length of itemcount or
            // itemprob to the length of itemid.
            int _itemprob = fs.GetInt();
            while (_itemprob-- > 0)
            {
                itemprob.Add(fs.GetFloat());
            }
            totalprob = fs.GetFloat();
            randomselectoneitem = fs.GetBool();
        }
        public override int GetTypeId() { return TYPEID;}
    }
}
