/*
 * Implements the platform interface for running inside the Unity editor, where every resource path
 * points into a folder two levels above the project's Assets directory. Init picks that folder's
 * name from the editor version, so it must run before any path is built.
 */
using System;
using UnityEngine;
using Game;

namespace Game.Platform.Editor
{
    class CustomInterface : Interface
    {
        string m_DataPath = "GameWindows";

        public override void Init()
        {
            // These defaults stay when the version string has fewer than two dot-separated parts.
            // Both parts must be numeric, since Convert.ToInt32 throws otherwise; "2019.4.1f1"
            // parses as 2019 and 4.
            int mainVersion = 4;
            int minorVersion = 0;
            string[] subvers = Application.unityVersion.Split(new char[] { '.' });
            if (2 <= subvers.Length)
            {
                mainVersion = Convert.ToInt32(subvers[0]);
                minorVersion = Convert.ToInt32(subvers[1]);
                // Versions from 4.2 onwards, such as "4.3" and "5.1", select the 4.2.0 folder.
                if (4 < mainVersion || (4 == mainVersion && 2 <= minorVersion))
                {
                    m_DataPath = "GameWindows4.2.0";
                }
            }
        }

        public override string GetRelatedPath(string fullPath)
        {
            string[] parts;

            // Splits on the folder name plus "/Data/" so only the part after it remains; a path
            // outside that folder comes back unchanged.
            parts = fullPath.Split(new string[] { m_DataPath + "/Data/" }, StringSplitOptions.None);
            if (0 < parts.Length)
            {
                fullPath = parts[parts.Length - 1];
            }

            return fullPath;
        }

        public override void Release()
        {
        }

        public override string GetPath(string relativePath)
        {
            // Application.dataPath is the project's Assets folder here, so "/../.." climbs to the
            // directory that holds the project.
            return string.Format("{0}/../../{1}/Data/{2}", Application.dataPath, m_DataPath, StandardlizePath(relativePath));
        }

        public override string GetBundlePath(string relativePath)
        {
            return string.Format("file://{0}/../../{1}/Data/{2}", Application.dataPath, m_DataPath, StandardlizePath(relativePath));
        }

        public override string GetWritePath(string relativePath)
        {
			return string.Format("{0}/../../{1}/Data/{2}", Application.dataPath, m_DataPath, StandardlizePath(relativePath));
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
            Game.lua.LuaMgr.Instance.Log("[Interface:OpenAlbum] Editor OpenAlbum!");
        }
    }
}
