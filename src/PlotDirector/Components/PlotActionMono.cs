/*
 * Drives a list of components through one plot event: on Start, Update and LateUpdate it walks
 * actions in list order and calls whichever of the start, update and late-update interfaces each
 * entry implements. Each call gets plotEvent and the seconds counted in time.
 */
using System.Collections.Generic;
using UnityEngine;

namespace PlotDirector.Components
{
    /// <summary>
    /// 剧情控制事件的驱动：Start、Update、LateUpdate依次调用各组件的IPlotActionStart、IPlotActionUpdate、IPlotActionLateUpdate
    /// </summary>
    public class PlotActionMono : MonoBehaviour
    {
        public PlotEvent.IPlotEventBase plotEvent;
        public List<ComponentBase> actions = new List<ComponentBase>();
        // 从Start起的时间
        public float time;

        void Start()
        {
            time = 0;
            // An entry that implements none of the interfaces, or is null, fails the as-cast and
            // is skipped; one component may implement several and is then called in each phase.
            foreach (var each in actions)
            {
                var action = each as IPlotActionStart;
                if (action != null)
                    action.Start(plotEvent);
            }
        }

        void Update()
        {
            // time advances only here, so LateUpdate in the same frame sees the same value; after
            // three 0.02 s frames it is 0.06.
            time += Time.deltaTime;
            foreach (var each in actions)
            {
                var action = each as IPlotActionUpdate;
                if (action != null)
                    action.Update(plotEvent, time, Time.deltaTime);
            }
        }

        void LateUpdate()
        {
            foreach (var each in actions)
            {
                var action = each as IPlotActionLateUpdate;
                if (action != null)
                    action.LateUpdate(plotEvent, time, Time.deltaTime);
            }
        }
    }
}
