/*
 * Creates a child audio object under a cutscene's GameObject, starts the named clip on it and
 * returns the new source.
 */
using UnityEngine;

namespace PlotDirector
{
	public class PlotAudioManager : MonoBehaviour
	{
		public static PlotAudioSource AudioPlay(PlotCutscene cutscene, string name, bool is3D, PlotAudioSource.LoadMode mode, Vector3 position, bool loop, float startPos = 0)
		{
			// The cutscene must not be null.
			PlotAudioSource pas = PlotAudioSource.Create (cutscene.gameObject, name);
					
			pas.PlayAudio (name, is3D, mode, position, loop, startPos);
						
			return pas;
		}
	}
}
