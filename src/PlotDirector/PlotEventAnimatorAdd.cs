/*
 * Timeline element that resolves a named object through the cutscene's object pool. Begin does
 * only the base element work, and this class does not read IndexName.
 */
using UnityEngine;

namespace PlotDirector
{
    [PlotBehaviour(Label = "Animator Add")]
    public class PlotEventAnimatorAdd : PlotElement
    {
        [PlotVariable]
        public string ObjectName = string.Empty;
        [PlotVariable]
        public string IndexName = string.Empty;

        public PlotEventAnimatorAdd()
        {
        }

        public GameObject targetGameObject
        {
            get
            {
                return Cutscene.objectPool.Get(ObjectName);
            }
        }

        public override void Begin()
        {
            base.Begin();
        }
    }
}
