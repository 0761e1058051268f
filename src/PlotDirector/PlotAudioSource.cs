/*
 * Wraps an AudioSource on its own GameObject, usually a child of a cutscene, and starts a clip by
 * one of three load paths: synchronous Resources.Load, an asynchronous ResourceManager task, or a
 * streamed WWW download through DownloadMusicCoroutine. Each path ends by assigning the clip,
 * seeking to the stored start position and playing. Update pins a 3D source to its fixed position
 * and moves a 2D source to the main camera every frame.
 */
using UnityEngine;

namespace PlotDirector
{
	[RequireComponent(typeof(AudioSource))]
	public class PlotAudioSource : MonoBehaviour
	{
		public enum LoadMode : int
		{
			Delay,	//需要的时候再加载
			Immediate,	//马上加载
			Stream,		//流式
		}
		
		AudioSource _audioSource;
		
		public AudioSource audioSource {
			get {
				// Gets or adds the AudioSource on first use and caches it.
				if (_audioSource == null) {
					_audioSource = this.gameObject.GetComponent<AudioSource> ();
					if (_audioSource == null) {
						_audioSource = this.gameObject.AddComponent<AudioSource> ();
					}
				}
				return _audioSource;
			}
		}
		
		public static PlotAudioSource Create (GameObject parent, string objectName)
		{
			// Parenting means the sound is destroyed along with the cutscene object.
			return new GameObject (objectName) { transform = { parent = parent.transform } }
				.AddComponent<PlotAudioSource> ();
		}
		
		AudioClip audioClip;	//音效
		bool is3D;
		Vector3 playPosition = Vector3.zero;
		float startPosition = 0;//起始位置
		
		public void PlayAudio (string path, bool is3D, LoadMode mode, Vector3 position, bool loop, float startPos = 0)
		{
			audioSource.loop = loop;
			this.is3D = is3D;
			playPosition = position;
			// Stored because the Delay and Stream paths apply it later, when the clip arrives.
			startPosition = startPos;
			
			if (mode == LoadMode.Immediate) {				
				audioClip = Resources.Load<AudioClip> ("../"+ path);
				StartPlay (audioClip);
			} else if (mode == LoadMode.Delay) {
				// The callback runs when the task completes; a null result is ignored by
				// StartPlay.
				Game.ResourceManager.Instance.AddTask (path, (obj) => {
					audioClip = obj as AudioClip;
					StartPlay (audioClip);
				},(int)Game.ResourceLoadType.LoadBundleFromWWW);
			} else {
				
				PlayBackMusic (path);
			}
			
			
		}
		
		void StartPlay (AudioClip clip)
		{
			if (clip == null) {
				return;
			}
			
			audioClip = clip;
			audioSource.clip = audioClip;
			audioSource.time = startPosition;
			audioSource.Play ();
		}
		
		void Start ()
		{
			
		}
		
		public float volume {
			get {
				return audioSource.volume;
			}
			set {
				audioSource.volume = value;
			}
		}
		
		public float time {
			get {
				return audioSource.time;
			}
			set {
				audioSource.time = value;
			}
		}
		
		public bool isPlaying {
			get {
				return audioSource.isPlaying;
			}
		}
		
		void Update ()
		{
			Camera camera = Camera.main;
			if (camera == null) {
				// Without a main camera the position is left unchanged.
				return;
			}
			
			if (is3D) {
				this.transform.position = playPosition;
			} else {
				this.transform.position = camera.transform.position;
			}
		}
		
		public void Play ()
		{
			audioSource.Play ();
		}
		
		public void Pause ()
		{
			audioSource.Pause ();
		}
		
		public void Stop ()
		{
			audioSource.Stop ();
		}
		/// <summary>
		/// Starts as an instance that was never started, so the first Dispose only sets its flag.
		/// </summary>
		DownloadMusicCoroutine downLoadCoroutine = new DownloadMusicCoroutine(string.Empty, null, null);
		
		public void PlayBackMusic (string path)
		{
			string fname = Game.ResourceManager.GetBundlePath(path);
			if (downLoadCoroutine != null)
			{
				// Cancels any in-flight download for this source before starting the next one.
				downLoadCoroutine.Dispose();
			}			
			downLoadCoroutine = new DownloadMusicCoroutine (fname, this.onDownLoadBgMusic,this);
			downLoadCoroutine.Start ();
		}
		
		void onDownLoadBgMusic (AudioClip clip, bool isMiddlePlay,PlotAudioSource plotAudioSource)
		{
			if(plotAudioSource.audioSource != null)
			{
				if (plotAudioSource.isPlaying)
				{	
					plotAudioSource.Stop();							
				}
				plotAudioSource.audioClip = clip;
				plotAudioSource.audioSource.clip = clip;
				// Seeks to the start position stored by the last PlayAudio call on this instance.
				plotAudioSource.time = startPosition;
				plotAudioSource.Play();				
			}						
		}
	}
}
