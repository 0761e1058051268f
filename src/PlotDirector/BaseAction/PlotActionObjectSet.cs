/*
 * Four bool fields with an ActionInvoke that returns its GameObject argument unchanged.
 */
using UnityEngine;

namespace PlotDirector.BaseAction
{
    class PlotActionObjectSet:PlotActionBase
    {
        public bool ParentSet;
        public bool Active;
        public bool TagSet;
        public bool LayerSet;

        public GameObject ActionInvoke(GameObject go)
        {
            return go;
        }
    }
}
