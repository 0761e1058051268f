/*
 * Stores an element's place on the time track as a start time and a length; the end time is
 * derived from those two values.
 */
using UnityEngine;
using PlotDirector;

namespace PlotDirector.Components{

    /// <summary>
    /// 时间轨道属性
    /// </summary>
    public class ComponentTimeNode : ComponentBase{

        /// <summary>
        /// 开始时间
        /// </summary>
        [PlotVariable]
        public float    startTime;

        /// <summary>
        /// 事件长度
        /// </summary>
        [PlotVariable]
        public float    duration = 1f;

        public ComponentTimeNode(PlotElement element) : base(element){

        }

        /// <summary>
        /// 结束时间
        /// </summary>
        public float endTime{
            get{
                return startTime + duration;
            }
            set{
                // Setting the end keeps the start fixed and changes the length. For start 2 and
                // end set to 5, duration becomes 3. An end earlier than the start gives a negative
                // duration, which is not clamped.
                duration = value - startTime;
            }
        }
    }
}
