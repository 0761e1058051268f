/*
 * Reads one show/hide group: a counted list of int ids, then four bools for the accept, complete,
 * finish and fail transitions, in that order.
 */
using System.Collections.Generic;

using MCDataStreamLib;

namespace cfg.task
{
    /**
     * 任务显示隐藏
     */
    public sealed partial class ShowHideGroup : CfgObject
    {
        public const int TYPEID = -2014948127;
        /**
         * 显示隐藏物件ID 和 显示隐藏任务ID
         */
        public readonly List<int> allid = new List<int>();
        /**
         * 接取任务时对应的显示或者隐藏
         */
        public readonly bool showhideaccept;
        /**
         * 交付任务时对应的显示或者隐藏
         */
        public readonly bool showhidecomplete;
        /**
         * 完成任务时对应的显示或者隐藏
         */
        public readonly bool showhidefinish;
        /**
         * 放弃任务对应的显示或者隐藏
         */
        public readonly bool showhidefail;
        /**
         * 任务显示隐藏
         *
         * \param fs
         */
        public ShowHideGroup(DataStream fs)
        {
            int _allid = fs.GetInt();
            while (_allid-- > 0)
            {
                allid.Add(fs.GetInt());
            }
            // The four flags share one type and are read in a fixed order, so changing the order
            // would silently swap their meanings rather than fail.
            showhideaccept = fs.GetBool();
            showhidecomplete = fs.GetBool();
            showhidefinish = fs.GetBool();
            showhidefail = fs.GetBool();
        }
        public override int GetTypeId() { return TYPEID;}
    }
}
