/*
 * Component action whose ActionInvoke returns the component it is given.
 */
using UnityEngine;

namespace PlotDirector.BaseAction
{
    class PlotActionParameterSet : PlotActionBase,PlotActionComponentBase
    {
        public Component ActionInvoke(Component component)
        {
            return component;
        }
    }
}
