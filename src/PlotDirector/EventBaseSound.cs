/*
 * Plays an AudioSource on the element's own object during a plot event. The source sits either at
 * a fixed point or at the cutscene camera, and its volume comes from a constant or a curve. Begin
 * starts playback at StartPlayPos, and Loop refreshes position and volume each tick. Sample seeks
 * to StartPlayPos plus local time so scrubbing stays in sync, and ends the sound outside the
 * event's range. End and Reset stop the source, and PlaySound, PauseSound and StopPlaySound offer
 * separate manual control.
 */
using UnityEngine;

namespace PlotDirector
{
    /// <summary>
    /// 声音事件
    /// </summary>
    [RequireComponent(typeof(AudioSource))]
    public class EventBaseSound : PlotElement, PlotEvent.IPlotEventBase, PlotEvent.IPlotEventCamera
    {

        [PlotVariable]
        public string IndexName = string.Empty;

        [PlotVariable]
        public AudioModeType AudioMode = AudioModeType.Sound2D;

        [PlotVariable]
        public LoadModeType LoadMode = LoadModeType.Delay;

        [PlotVariable]
        public bool Looping = false;

        [PlotVariable]
        public float StartPlayPos = 0f;

        [PlotVariable]
        public float EndPlayPos = 0f;

        [PlotVariable]
        public bool Is3DSound = false;

        [PlotVariable]
        public Vector3 Position = Vector3.zero;

        [PlotVariable]
        public VolumeControlType VolumeControl = VolumeControlType.Default;

        [PlotVariable]
        public float VolumeValue = 1f;

        [PlotVariable]
        public PlotParameterCurve VolumeCurve = new PlotParameterCurve();

        public string Path;

        public Camera targetCamera{
            get{
                return Cutscene.currentCamera;
            }
        }

        public enum AudioModeType
        {
            Sound2D,
            Sound3D,
            /// <summary>
            /// BackMusic is given the value 3, so the value 2 has no name in this enum.
            /// </summary>
            BackMusic = 3
        }

        public enum LoadModeType
        {
            Delay,
            Immidiate,
            Stream
        }

        public enum VolumeControlType
        {
            Default,
            Constant,
            Curve
        }

        // Properties
        public AudioClip AudioClip
        {
            get { return AudioSource.clip; }
            set { AudioSource.clip = value; }
        }

        public AudioSource AudioSource
        {
            get
            {
                // The source is looked up on every access, and one is added if the object has
                // none, so reading this property can change the object.
                AudioSource audioSource = base.gameObject.GetComponent<AudioSource>();
                if (audioSource == null)
                {
                    audioSource = base.gameObject.AddComponent<AudioSource>();
                }
                // playOnAwake is forced off on each access, so playback starts only when these
                // methods call Play.
                audioSource.playOnAwake = false;
                return audioSource;
            }
        }

        public void SetVolume(float time)
        {
            // Default leaves the source volume as it is. Constant applies VolumeValue. Curve uses
            // the curve's value at the given number of seconds into the event.
            if(VolumeControl == VolumeControlType.Constant)
            {
                AudioSource.volume = VolumeValue;
            }
            else if(VolumeControl == VolumeControlType.Curve)
            {
                AudioSource.volume = VolumeCurve.Curve.Evaluate(time);
            }
        }

        public void SetPos()
        {
            // Either the Is3DSound flag or the Sound3D mode puts the source at Position. Sound2D
            // and BackMusic follow the current cutscene camera.
            if(Is3DSound || AudioMode == AudioModeType.Sound3D)
            {
                base.transform.position = Position;
            }
            else
            {
                base.transform.position = targetCamera.transform.position;
            }
        }


        public override void Begin()
        {
            base.Begin();
            SetPos();
            // The start offset is applied after Play so playback begins StartPlayPos seconds into
            // the clip.
            AudioSource.Play();
            AudioSource.time = StartPlayPos;
            // This assignment runs after SetPos, so right after Begin the source sits at Position
            // in every mode until Loop calls SetPos again.
            base.transform.position = Position;
            // Volume starts at its value for local time 0; in Default mode this call changes
            // nothing.
            SetVolume(0.0f);
        }

        public override void Loop(float time, float deltaTime)
        {
            SetPos();
            SetVolume(time);
        }

        public override void End()
        {
            // The volume is set to its value at the event's full length before playback stops.
            SetVolume(Duration);
            if (AudioSource.isPlaying)
            {
                AudioSource.Stop();
            }
            base.End();
        }

        public override void Sample(float time,float previouTime)
        {
            // Outside [0, Duration) the sound is ended. Inside, playback restarts if needed and
            // seeks to match the scrubbed time; with StartPlayPos 1.5 and time 2, the clip plays
            // from 3.5 s.
            if(time < 0f || time >= Duration)
            {
                End();
            }
            else
            {
                if (!AudioSource.isPlaying)
                {
                    AudioSource.Play();
                }
                AudioSource.time = StartPlayPos + time;
            }
            base.Sample(time,previouTime);
        }

        public override void Reset()
        {
            base.Reset();
            if(AudioSource.isPlaying)
            {
                AudioSource.Stop();
            }
        }

        // Methods
        public void PlaySound()
        {
            if (AudioSource == null)
            {
                return;
            }
           
            // AudioClip reads this same source's clip, so inside this branch it is also null and
            // the clip is taken from LoadSound.
            if (AudioSource.clip == null)
            {
                if (AudioClip != null)
                {
                    AudioSource.clip = AudioClip;
                }
                else
                {
                    AudioClip = this.LoadSound();
                    AudioSource.clip = AudioClip;
                }
            }
            // Playback and its settings are applied only if a clip ended up assigned.
            if (AudioSource.clip != null)
            {
                AudioSource.Play();
                if (VolumeControl == VolumeControlType.Constant)
                {
                    AudioSource.volume = VolumeValue;
                }
                // The start offset is set after Play. Looping is copied onto the source only here;
                // Begin and Sample do not set it.
                AudioSource.time = StartPlayPos;
                AudioSource.loop = Looping;
                if (Is3DSound)
                {
                    // Unlike SetPos, only the Is3DSound flag is checked here, not the Sound3D
                    // mode.
                    base.transform.position = Position;
                }
            }
        }

        public void StopPlaySound()
        {
            if (IsPlaying())
            {
                AudioSource.Stop();
            }
        }

        public void PauseSound()
        {
            if (IsPlaying())
            {
                this.AudioSource.Pause();
            }
        }

        public AudioClip LoadSound()
        {
            return null;
        }

        public bool IsPlaying()
        {
            if (AudioSource == null)
            {
                return false;
            }
            return AudioSource.isPlaying;
        }
    }
}
