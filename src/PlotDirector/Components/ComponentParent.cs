/*
 * Holds a parentIndex plot variable and gives private access to the cutscene that owns its
 * element, through the element's Cutscene property.
 */
using PlotDirector;
using UnityEngine;
using PlotDirector.PlotEvent;
namespace PlotDirector.Components
{
	public class ComponentParent : ComponentBase, IPlotActionStart{
		[PlotVariable]
		public string parentIndex = string.Empty;	
		
		PlotCutscene cutscene{
			get{
				return this.element.Cutscene;
			}
		}

		public ComponentParent (PlotElement element):base(element){
		}

		public void Start(PlotEvent.IPlotEventBase plotEvent){
		}
	}
}
