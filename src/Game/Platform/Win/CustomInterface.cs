/*
 * Implements the platform interface for a Windows player, resolving every resource, bundle and
 * write path into a Data folder beside the player's own data directory. Init and Release do
 * nothing.
 */
using System;
using UnityEngine;
using Game;

namespace Game.Platform.Win
{
    class CustomInterface : Interface
    {
        public override void Init()
        {
        }

        public override void Release()
        {
        }

        public override string GetRelatedPath(string fullPath)
        {
            string[] parts;

            // Keeps the text after the last "/Data/", or the whole path when it lacks that marker.
            parts = fullPath.Split(new string[] { "/Data/" }, StringSplitOptions.None);
            if (0 < parts.Length)
            {
                fullPath = parts[parts.Length - 1];
            }

            return fullPath;
        }

        public override string GetPath(string relativePath)
        {
			// In a Windows player Application.dataPath is the <name>_Data folder next to the
			// executable, so "/../Data" names a Data folder beside it.
			return string.Format("{0}/../Data/{1}", Application.dataPath, StandardlizePath(relativePath));
        }

        public override string GetBundlePath(string relativePath)
        {
            return string.Format("file://{0}/../Data/{1}", Application.dataPath, StandardlizePath(relativePath));
        }

		public override string GetWritePath(string relativePath)
		{
			return string.Format("{0}/../Data/{1}", Application.dataPath, StandardlizePath(relativePath));
        }

        public override void OpenUrl(string url)
        {
            try
            {
            }
            catch(Exception ex)
            {
                Debug.LogError(ex);
            }
        }

        public override void OpenAlbum(string fileNameBig, string fileNameSmall, int scaleFactorBig, int scaleFactorSmall, string resultCode)
        {
            Game.lua.LuaMgr.Instance.Log("[Interface:OpenAlbum] win OpenAlbum!");
        }
    }
}
