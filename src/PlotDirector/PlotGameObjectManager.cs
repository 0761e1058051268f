/*
 * Forwards a name lookup to PlotGameObjectHelper.FindGameObject.
 */
using UnityEngine;

namespace PlotDirector
{
	public class PlotGameObjectManager : MonoBehaviour {
		
		public static GameObject FindGameObject(string name)
		{
		    return PlotGameObjectHelper.FindGameObject(name);
		}
	}
}
