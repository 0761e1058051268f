/*
 * Gives the game one object for platform services, chosen at startup: Client.Awake calls Create
 * and then Init on the result, and Client.OnApplicationQuit calls Release on Instance. Callers go
 * through the static Instance, so each call lands on the platform's override or on the base
 * default here. The path methods place relative paths under persistentDataPath/Data, and
 * GetRelatedPath takes that prefix off again.
 */
using System;
using UnityEngine;

namespace Game.Platform
{
    /// <summary>
    /// The platform layer: paths, SDK, device and voice services. Create picks the subclass for the
    /// running platform; every member has a plain default that a platform may override.
    /// </summary>
    public class Interface
    {
        /// <summary>
        /// Null until Create runs; each call to Create replaces it with a new object.
        /// </summary>
        public static Interface Instance { get; private set; }

        public static Interface Create()
        {
            switch (Application.platform)
            {
                case RuntimePlatform.Android: Instance = new Android.CustomInterface(); break;
                case RuntimePlatform.IPhonePlayer: Instance = new iOS.CustomInterface(); break;
                // Both editor platforms share the Editor subclass; any platform not listed, such
                // as a standalone player, gets the Win subclass.
                case RuntimePlatform.WindowsEditor:
                case RuntimePlatform.OSXEditor: Instance = new Editor.CustomInterface(); break;
                default: Instance = new Win.CustomInterface(); break;
            }
            return Instance;
        }

        /// <summary>Backslashes become slashes and a leading slash is dropped, so the result joins under a data folder.</summary>
        protected string StandardlizePath(string path)
        {
            // Every leading slash is trimmed; e.g. \scene\a.height becomes scene/a.height.
            return path.Replace('\\', '/').TrimStart('/');
        }

        public virtual void Init() { }
        public virtual void Release() { }

        public virtual string GetPath(string relativePath)
        {
            // E.g. scene/a.height gives persistentDataPath followed by /Data/scene/a.height; the
            // read and write variants return this same path unless overridden.
            return string.Format("{0}/Data/{1}", Application.persistentDataPath, StandardlizePath(relativePath));
        }

        public virtual string GetBundlePath(string relativePath) { return "file://" + GetPath(relativePath); }
        public virtual string GetWritePath(string relativePath) { return GetPath(relativePath); }
        public virtual string GetReadPath(string relativePath) { return GetPath(relativePath); }

        public virtual string GetRelatedPath(string fullPath)
        {
            // Keeps the text after the last /Data/; e.g. .../Data/scene/a.height gives
            // scene/a.height, and a path without /Data/ comes back whole.
            string[] parts = fullPath.Split(new string[] { "/Data/" }, StringSplitOptions.None);
            return parts[parts.Length - 1];
        }

        public virtual string GetExternalStorageDirectory() { return Application.persistentDataPath; }
        public virtual string GetPlatform() { return Application.platform.ToString(); }
        /// <summary>
        /// The default reports WiFi whatever the real connection is.
        /// </summary>
        public virtual NetworkMode GetNetWorkMode() { return NetworkMode.WiFi; }
        /// <summary>
        /// Unlike the other strings, the version defaults to null rather than an empty string.
        /// </summary>
        public virtual string GetVersion() { return null; }
        public virtual string GetUDID() { return ""; }
        public virtual string GetMemInfo() { return ""; }
        /// <summary>
        /// Memory queries report 0, and GetMemInfo an empty string, by default.
        /// </summary>
        public virtual int GetAvailableMemory() { return 0; }
        public virtual int GetTotalMemory() { return 0; }
        public virtual byte GetRuntime() { return 0; }
        public virtual bool IsPad() { return false; }
        public virtual bool IsHdVersion() { return false; }
        public virtual bool IsCydia() { return false; }
        public virtual bool IsAppStoreVersion() { return false; }
        public virtual int GetTestStatus() { return 0; }
        public virtual int GetChannelId() { return 0; }
        public virtual string GetChannelName() { return ""; }
        public virtual void MonitorBatteryState() { }
        public virtual void InitLogSystem(string logPath) { }

        // Update and install: nothing to update or install unless a platform says so.
        public virtual bool CheckVersion() { return false; }
        public virtual bool IsUpdateState() { return false; }
        public virtual int GetProgress() { return 0; }
        public virtual int GetCurrentState() { return 0; }
        /// <summary>
        /// The default installs nothing and returns null.
        /// </summary>
        public virtual string Install(string file) { return null; }

        // SDK log-in and payment: no SDK here, so nobody is logged in and nothing is paid.
        public virtual void InitSDK() { }
        /// <summary>
        /// With no SDK, log-in is never reported finished and the user id stays 0.
        /// </summary>
        public virtual bool IsSDKFinished() { return false; }
        public virtual bool EscapeSDK() { return false; }
        public virtual int GetSDKPlatform() { return 0; }
        public virtual string GetSDKPlatformName() { return ""; }
        public virtual void Login() { }
        public virtual void Logout() { }
        public virtual void ChangeAccount() { }
        public virtual void CheckGuestAccount() { }
        public virtual int GetLoginStatus() { return 0; }
        public virtual long GetUserId() { return 0; }
        public virtual string GetUserName() { return ""; }
        public virtual string GetToken() { return ""; }
        public virtual void SetToken(string token, int deadline) { }
        public virtual void SetUserInfo(string userId, string userName) { }
        public virtual void SubmitUserInfo(string roleid, string rolename, string level, int zoneid, string zonename) { }
        public virtual void Pay(string roleid, string rolename, string orderId, int serverid, int cash, string pid, string desc) { }
        public virtual void ShowToolBar() { }
        public virtual void HideToolBar() { }
        public virtual void StartAccountHome() { }
        public virtual void StartForum() { }

        // Sharing and web.
        public virtual void OpenUrl(string url) { }
        public virtual void StartWebView(string url) { }
        public virtual void SendSMS(string strNumber, string strMsg) { }
        public virtual void SendWeChat(string content) { }
        public virtual void SendWeibo(string content) { }
        public virtual void OpenAlbum(string fileNameBig, string fileNameSmall, int scaleFactorBig, int scaleFactorSmall, string resultCode) { }

        // Voice: no recording device here.
        public virtual bool Voice_Open(bool record, string filename) { return false; }
        /// <summary>
        /// By default each voice call returns false or does nothing, so Voice_Open and Voice_Start
        /// returning false show that no recording takes place.
        /// </summary>
        public virtual bool Voice_SetSamplerate(int freq) { return false; }
        public virtual void Voice_SetDenoise(bool isNs) { }
        public virtual bool Voice_Start() { return false; }
        public virtual void Voice_Stop() { }
        public virtual int Voice_GetFileLength() { return 0; }
        public virtual int Voice_GetVolume() { return 0; }
    }
}
