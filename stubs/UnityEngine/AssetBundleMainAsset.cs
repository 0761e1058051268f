// Stand-in for the Unity engine (see README): the bundle's main asset, as the resource loader reads it.
namespace UnityEngine
{
    public partial class AssetBundle
    {
        /// <summary>The first asset registered in the bundle; when it holds none, the sound it was read
        /// from (AssetBundleSound.cs), else null.</summary>
        public Object mainAsset
        {
            get
            {
                foreach (Object asset in m_assets.Values)
                    return asset;
                return SoundAsset();
            }
        }
    }
}
