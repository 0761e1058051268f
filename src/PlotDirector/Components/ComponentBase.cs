/*
 * Stores the plot element a component belongs to, set once through the constructor.
 */
using UnityEngine;
using PlotDirector;
using PlotDirector.PlotEvent;

namespace PlotDirector.Components{
	public class ComponentBase
	{

		public PlotElement element;

		public ComponentBase(PlotElement element){
			this.element=element;
		}
	}
}
