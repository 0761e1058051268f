/*
 * Reads a show/hide block: a counted list of ShowHideGroup entries first, then the world map id
 * and the alias string, which are declared earlier but stored after the list. TaskBase reads three
 * of these blocks in a row.
 */
using System.Collections.Generic;

using MCDataStreamLib;

namespace cfg.task
{
    /**
     * 显示隐藏 
     */
    public sealed partial class ShowHideData : CfgObject
    {
        public const int TYPEID = 1320369416;
        /**
         * shhid点xml ,shhid模块xml runtask的id xml
         */
        public readonly int worldmapid;
        /**
         * 区域唯一名称
         */
        public readonly string alias;
        public readonly List<ShowHideGroup> showhide = new List<ShowHideGroup>();
        /**
         * 显示隐藏 
         *
         * \param fs
         */
        public ShowHideData(DataStream fs)
        {
            int _showhide = fs.GetInt();
            while (_showhide-- > 0)
            {
                showhide.Add(new ShowHideGroup(fs));
            }
            worldmapid = fs.GetInt();
            alias = fs.GetString();
        }
        public override int GetTypeId() { return TYPEID;}
    }
}
