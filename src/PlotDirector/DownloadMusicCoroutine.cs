/*
 * Downloads an audio clip from a URL on a coroutine hosted by Main.Instance and passes the clip,
 * once it is ready to play, to a callback along with the owning PlotAudioSource. Dispose marks the
 * download cancelled and releases the request and clip.
 */
using UnityEngine;
using System;
using System.Collections;

namespace PlotDirector{
	
	internal class DownloadMusicCoroutine : IDisposable
	{	
		public delegate void AudioDownLoadHandler (AudioClip clip, bool isMiddlePlay,PlotAudioSource plotAudioSourc);
		public DownloadMusicCoroutine (string fname, AudioDownLoadHandler handler,PlotAudioSource plotAudioSource)
		{
			_fname = fname;
			_handler = handler;
			_plotAudioSource = plotAudioSource;
		}
		string _fname;	WWW		 _web;	AudioClip		_clip;	
		
		bool _isDisposed;	AudioDownLoadHandler _handler;
		PlotAudioSource _plotAudioSource;	
	
		public void Start ()
		{
			// The coroutine runs on Main.Instance, so destroying the audio source does not stop
			// it; only Dispose ends the wait.
			Main.Instance.StartCoroutine (_WWWDownload (_fname));
		}
		
		IEnumerator _WWWDownload (string url)
		{
			_web = new WWW (url);	
			// _isDisposed is tested first because Dispose sets _web to null, and short-circuiting
			// avoids reading it afterwards.
			while (!_isDisposed && !_web.isDone) {
				yield return null;
			}					
			bool isMiddlePlay = true;
			if (!_isDisposed) {
				if (String.IsNullOrEmpty (_web.error)) {
					bool isStream = true;
					// Requests a non-3D, streamed clip.
					_clip = _web.GetAudioClip (false, isStream);	
					if (_clip != null) {
						while (!_clip.isReadyToPlay) {
							yield return null;
						}
						_handler (_clip, isMiddlePlay,_plotAudioSource);
					}					
				} else {
					// On a download error the handler is never called, so the source stays silent.
					Debug.LogError ("load music error _web.error = " + _web.error);
				}
			}
			
	
		}
		
		public void Dispose ()
		{
			_isDisposed = true;
			if (_web != null) {					
				_web.Dispose ();_web = null;
				// The clip is destroyed only while the request is still held.
				UnityEngine.Object.Destroy(_clip);
			}
		}
	}
}
