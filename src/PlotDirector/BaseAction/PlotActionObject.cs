/*
 * GameObject action whose ActionInvoke returns the object it is given unchanged; ObjectIndex and
 * ObjectName are string fields that start empty.
 */
using UnityEngine;

namespace PlotDirector.BaseAction
{
    /// <summary>
    /// GameObject类型的元素的行为基类
    /// </summary>
    [SerializeField]
    public class PlotActionObject : PlotActionBase, PlotActionObjectBase
    {
        private enum ActionModeType
        {
            Create,
            GetByIndex,
            Rename,
            Destroy
        }

      

        public string ObjectIndex = string.Empty; 
        public string ObjectName = string.Empty;
        
        public GameObject ActionInvoke(GameObject go)
        {
            return go;
        }

    }
}
