// Stand-in for the Unity engine (see README): a bundle read from one sound file holds that sound.
using System.IO;

namespace UnityEngine
{
    public partial class AssetBundle
    {
        /// <summary>A WAV or Ogg file loaded as a bundle: an AudioClip holding its bytes, named after the
        /// bundle and registered once; null for any other file.</summary>
        internal Object SoundAsset()
        {
            byte[] b = m_bytes;
            bool wav = b != null && b.Length > 12 && b[0] == 'R' && b[1] == 'I' && b[2] == 'F' && b[3] == 'F' && b[8] == 'W';
            bool ogg = b != null && b.Length > 4 && b[0] == 'O' && b[1] == 'g' && b[2] == 'g' && b[3] == 'S';
            if (!wav && !ogg)
                return null;
            string key = Path.GetFileNameWithoutExtension(name ?? "");
            m_assets[key] = new AudioClip { name = key, m_data = wav ? b : null };
            return m_assets[key];
        }
    }
}
