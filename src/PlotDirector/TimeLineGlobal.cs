/*
 * Global track whose Sample passes the raw time to child containers but converts it to local time
 * for each of its own elements.
 */
using System;

namespace PlotDirector
{
    [PlotBehaviour(Label = "Global", Behaviours = new Type[]
    {
        typeof(PlotEventTimeScaleSet),
        typeof(PlotEventTimeScaleCurve)
    })]
    public class TimeLineGlobal : PlotContainer
    {

        public override void Sample(float time, float previousTime)
        {
            foreach (PlotContainer container in Containers)
            {
                container.Sample(time, previousTime);
            }

            foreach (PlotElement e in Elements)
            {
                // An element starting at 4, sampled at time 6 with previous time 5, receives 2 and
                // 1. Times before its start become negative.
                e.Sample(time - e.StartTime, previousTime - e.StartTime);
            }
        }
    }

}
