/*
 * Timeline element labelled Game Actor, with no members beyond an empty constructor.
 */
using UnityEngine;

namespace PlotDirector
{
	[PlotBehaviour(Label = "Game Actor")]
	public class PlotEventGameActorManager : PlotElement
	{
		public PlotEventGameActorManager ()
		{

		}
	}
}
