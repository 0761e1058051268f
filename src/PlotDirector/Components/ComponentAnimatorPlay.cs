/*
 * Holds one plot variable, a state name that defaults to empty.
 */
using UnityEngine;
using PlotDirector.PlotEvent;

namespace PlotDirector.Components
{
	public class ComponentAnimatorPlay
	{
		[PlotVariable]
		public string state =string.Empty;
		
	}
}
