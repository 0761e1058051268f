/*
 * Base element for events driven by named animation curves; the camera subclasses seed entries and
 * evaluate them against event time.
 */
using UnityEngine;
using System.Collections.Generic;

namespace PlotDirector
{

    public class EventBaseParamterCurve : PlotElement
    {
        [PlotVariable]
        public List<PlotParameterCurve> ParameterCurveList = new List<PlotParameterCurve>();


        public EventBaseParamterCurve()
        {
        }
    }
}
