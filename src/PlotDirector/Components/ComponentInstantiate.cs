/*
 * Component that holds only an asset index name plot variable and defines no start or update
 * behaviour.
 */
using UnityEngine;
using PlotDirector.PlotEvent;

namespace PlotDirector.Components
{
    /// <summary>
    /// 实例化事件资源
    /// </summary>
	public class ComponentInstantiate : ComponentBase
	{
        [PlotVariable]
        public string indexName = string.Empty;

		public ComponentInstantiate (PlotElement element):base(element)
		{
		}
	}
}
