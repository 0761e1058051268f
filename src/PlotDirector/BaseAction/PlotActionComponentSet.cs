/*
 * Component action whose ActionInvoke hands back the component it receives.
 */
using UnityEngine;

namespace PlotDirector.BaseAction
{
    class PlotActionComponentSet : PlotActionBase, PlotActionComponentBase
    {
        public Component ActionInvoke(Component component)
        {
            return component;
        }
    }
}
