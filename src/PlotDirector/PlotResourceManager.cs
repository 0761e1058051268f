/*
 * Declares an empty MonoBehaviour with no members or behaviour.
 */
using UnityEngine;

namespace PlotDirector
{
	public class PlotResourceManager : MonoBehaviour {
	
	}
}
