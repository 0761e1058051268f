// Stand-in for the Unity engine's audio: clips and sources hold what is set and report play state from the clip length; no sound is output.
using System;

namespace UnityEngine
{
    public enum AudioRolloffMode { Logarithmic, Linear, Custom }

    public partial class AudioClip : Object
    {
        internal bool m_ready = true;
        internal byte[] m_data;
        float m_length = -1;
        public int channels { get; private set; } = 1;
        public int frequency { get; private set; } = 44100;
        // Length from the data when it is a WAV file, else as created.
        public float length
        {
            // Any data other than a WAV file gives a length of 0 here, while Unity reports the
            // decoded clip's length in seconds whatever its source format.
            get
            {
                if (m_length >= 0) return m_length;
                if (m_data != null && m_data.Length > 44 && m_data[0] == 'R' && m_data[8] == 'W')
                {
                    channels = BitConverter.ToInt16(m_data, 22); frequency = BitConverter.ToInt32(m_data, 24);
                    int byteRate = BitConverter.ToInt32(m_data, 28);
                    return m_length = byteRate > 0 ? (m_data.Length - 44) / (float)byteRate : 0;
                }
                return 0;
            }
        }
        public bool isReadyToPlay { get { return m_ready; } }
        /// <summary>
        /// The stream flag is ignored in this stub, while Unity uses it to create a streamed clip.
        /// </summary>
        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
        {
            return new AudioClip { name = name, channels = channels, frequency = frequency, m_length = frequency > 0 ? lengthSamples / (float)frequency : 0 };
        }
    }

    public partial class AudioSource : Behaviour
    {
        AudioClip m_clip;
        bool m_playing, m_paused;
        float m_startTime, m_pausedAt, m_seek;
        public AudioClip clip { get { return m_clip; } set { m_clip = value; } }
        public float volume { get; set; } = 1;
        public float pitch { get; set; } = 1;
        public bool loop { get; set; }
        public bool playOnAwake { get; set; } = true;
        public float minDistance { get; set; } = 1;
        public float maxDistance { get; set; } = 500;
        public AudioRolloffMode rolloffMode { get; set; }
        public float spatialBlend { get; set; }

        float Elapsed { get { return m_paused ? m_pausedAt : (Time.unscaledTime - m_startTime) * Math.Abs(pitch); } }
        public bool isPlaying
        {
            get
            {
                if (!m_playing || m_paused || m_clip == null) return false;
                float len = m_clip.length;
                if (!loop && len > 0 && Elapsed >= len) m_playing = false;
                return m_playing;
            }
        }
        public float time
        {
            get { if (!m_playing || m_clip == null) return 0; float len = m_clip.length, e = Elapsed; return len > 0 ? (loop ? e % len : Math.Min(e, len)) : e; }
            set { m_startTime = Time.unscaledTime - value; if (m_paused) m_pausedAt = value; if (!isPlaying) m_seek = value; }
        }
        public void Play() { if (m_clip == null) return; m_playing = true; m_paused = false; m_startTime = Time.unscaledTime - m_seek; m_seek = 0; }
        public void Stop() { m_playing = false; m_paused = false; }
        public void Pause() { if (m_playing && !m_paused) { m_pausedAt = Elapsed; m_paused = true; } }
        internal override void Activate()
        {
            bool first = !m_awoken;
            base.Activate();
            if (first && playOnAwake && m_enabled) Play();
        }
        internal override void Deactivate() { Stop(); }
        internal override void OnDisabledInternal() { Stop(); }
    }

    public partial class AudioListener : Behaviour
    {
    }
}
