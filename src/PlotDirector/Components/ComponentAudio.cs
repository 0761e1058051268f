/*
 * Exposes audio playback settings as plot variables and reads the event's target audio source on
 * start and on update. Update calls Start when the source has no clip. When the update carries a
 * zero delta time, it moves the source's playback position to the start offset plus the elapsed
 * event time.
 */
using UnityEngine;
using PlotDirector.PlotEvent;

namespace PlotDirector.Components
{
	public class ComponentAudio : ComponentBase, IPlotActionStart, IPlotActionUpdate
	{

		public enum AudioModeType
		{
			Sound2D = 0,
			Sound3D = 1,
			BackMusic=3
		}
		public enum VolumeControlType
		{
			Default = 0,
			Constant = 1,
			Curve = 2,
		}

		[PlotVariable]
		public PlotDirector.EventBaseSound.AudioModeType AudioMode;

		[PlotVariable]
		public string indexName=string.Empty;

		[PlotVariable]
		public bool isLooping = false;
		[PlotVariable]
		public float startPlayPos = 0f;
		[PlotVariable]
		public float endPlayPos = 0f;
		[PlotVariable]
		public Vector3 position = Vector3.zero;//声音位置 


		public ComponentAudio (PlotElement element):base(element)
		{
		}

		public void Start (PlotEvent.IPlotEventBase plotEvent)
		{
			var audioSource =(plotEvent as PlotEvent.IPlotEventAudioSource).targetAudioSource;
			if (audioSource.clip) {
			}
		}

		public void Update (PlotEvent.IPlotEventBase plotEvent, float time, float deltaTime)
		{
			var audioSource =(plotEvent as PlotEvent.IPlotEventAudioSource).targetAudioSource;
			if(audioSource.clip==null){
				Start(plotEvent);
			}
			// Only a zero-delta update seeks; for example, startPlayPos 2 and time 1.5 put the
			// source at 3.5 seconds.
			if(deltaTime==0)
				audioSource.time = startPlayPos+time;
		}
	}
}
