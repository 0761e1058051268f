/*
 * On start, shows or hides the event's target game object according to active, which defaults to
 * true.
 */
using UnityEngine;
using PlotDirector.PlotEvent;

namespace PlotDirector.Components{
	public class ComponentActive : ComponentBase, IPlotActionStart {

		[PlotVariable]
		public bool active=true;

		public ComponentActive (PlotElement element):base(element)
		{
		}
		public void Start (PlotEvent.IPlotEventBase plotEvent)
		{
			var target = (plotEvent as IPlotEventObject).targetGameObject;
			target.SetActive(active);
		}
	}
}
