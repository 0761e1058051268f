/*
 * Declares an empty class with no fields or behaviour.
 */
using UnityEngine;

namespace PlotDirector.Components
{
	public class ComponentAnimationPlay
	{

	}
}
