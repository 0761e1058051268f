/*
 * Plays sound during a cutscene on the item's own AudioSource, which is created on demand. Trigger
 * picks a random clip and plays it only if a random roll falls within probability. UpdateTime
 * keeps the parent at the actor and restarts the source at the running time whenever it is silent.
 * Pause, Resume and End follow the cutscene's state, and each cutscene hook does nothing unless
 * IsRunInCutscene. Update sets the timeline Duration to the clip length for a non-looping clip,
 * and to 0.3 s in every other case.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

namespace CinemaDirector
{
	/// <summary>
	/// Plays a sound and stops the sound after the cutscene.
	/// </summary>
	[CutsceneItem("Action","声效", CutsceneItemGenre.ActorItem )]
    public class PlayAudioItem : EffectBaseItem
    {
        public int type;
        public int subid;
        public float probability = 1.0f;

        public List<AudioClip> Clips = new List<AudioClip>();

        public bool Loop;


        
		
		
		/// <summary>
		/// Each read calls GetComponent. The first read adds the source with playOnAwake off, so it
		/// sounds only when played by this item.
		/// </summary>
		public AudioSource AudioSource
		{
			get
			{
			    AudioSource audioSource = GetComponent<AudioSource>();
				if ( audioSource == null )
				{
					audioSource = gameObject.AddComponent<AudioSource>();
					audioSource.playOnAwake=false;
					audioSource.rolloffMode = AudioRolloffMode.Custom;
				}
				return audioSource;
			}
		}

		/// <summary>
		/// Records whether sound was audible at Pause so that Resume restarts only a source that
		/// was actually playing.
		/// </summary>
		private bool _wasPlaying;

        public void Update()
        {
            if (!IsRunInCutscene)
            {
                Duration = 0.3f;
                return;
            }

            if (AudioSource.clip == null)
            {
                Duration = 0.3f;
                return;
            }
            if (Loop == false && AudioSource.clip)
            {
                Duration = AudioSource.clip.length;
            }
            else
            {
                Duration = 0.3f;
            }

            

            
        }

		/// <summary>
		/// When the CutsceneItem is triggered, play the audio.
		/// </summary>
        public override void Trigger(GameObject actor)
		{
            if (!IsRunInCutscene)
            {
                return;
            }

            PlayAudio();
		}

        public override void UpdateTime(GameObject actor, float runningTime, float deltaTime)
        {
            if (!IsRunInCutscene)
            {
                return;
            }

            RefreshParentTransform(actor);

            if (AudioSource.isPlaying)
                return;

            // A source that has stopped is restarted at the current running time instead of at the
            // start of the clip.
            AudioSource.time = runningTime;
            AudioSource.Play();
        }
        
		/// <summary>
		/// When the Cutscene is resumed, resume the audio.
		/// </summary>
		public override void Resume(GameObject actor)
		{
            if (!IsRunInCutscene)
            {
                return;
            }
            // Seeks to the item-local offset, e.g. a cutscene at 5.0 s with Firetime 3.5 resumes
            // 1.5 s into the clip.
            AudioSource.time = Cutscene.RunningTime - Firetime;
			
			if (_wasPlaying == true)
			{
				AudioSource.Play();	
			}
		}

		/// <summary>
		/// When the Cutscene is paused, pause the audio.
		/// </summary>
		public override void Pause(GameObject actor)
		{
            if (!IsRunInCutscene)
            {
                return;
            }
            _wasPlaying = false;
            if (AudioSource.isPlaying == true)
			{
				_wasPlaying = true;
			}
			AudioSource.Pause();
		}

		/// <summary>
		/// Upon stopping the Cutscene, stop the audio.
		/// </summary>
		public override void End(GameObject actor)
		{
            if (!IsRunInCutscene)
            {
                return;
            }
            AudioSource.Stop();
		}

        public void PlayAudio()
        {
            AudioSource.time = 0.0f;
            AudioSource.loop = Loop;

            if (Clips.Count > 0)
            {
                // The int Range excludes its max, so roll falls between 0 and Count-1. Because the
                // float roll never exceeds 1, probability 1 always plays and 0.25 plays about a
                // quarter of the time. With Clips empty, whatever clip is already assigned is
                // played.
                var roll = UnityEngine.Random.Range(0, Clips.Count);
                Debug.Log("Random:" + roll);
                var chance = UnityEngine.Random.Range(0.0f, 1.0f);
                Debug.Log("RandomFloat:" + chance);
                if (chance > probability)
                {
                    // Without a clip the restart in UpdateTime plays nothing either.
                    AudioSource.clip = null;
                    return;
                }
                AudioSource.clip = Clips[roll];
                gameObject.name = Clips[roll].name;
            }

            AudioSource.Play();
        }

        public override void OnDragPerformed(UnityEngine.Object asset)
        {
            // Only AudioClips are accepted, and only when IsNoEditEffect is false; duplicates are
            // detected by name rather than by reference.
            if (asset as AudioClip && !IsNoEditEffect)
            {
                foreach (var item in Clips)
                {
                    if (item.name == asset.name)
                    {
                        return;
                    }
                }
                Clips.Add(asset as AudioClip);
            }
        }

        public void RefreshParentTransform(GameObject actor)
        {
            // The parent object is moved rather than this item, so any siblings under that parent
            // move with the actor too.
            transform.parent.transform.position = actor.transform.position;
            transform.parent.transform.rotation = actor.transform.rotation;
        }
    }
}
