/*
 * Implements the platform interface for Android by forwarding most calls to Java through two JNI
 * handles: the current Unity activity and a separately created voice engine object. Init must run
 * first, because it creates those handles and then asks the activity for the external files
 * directory that becomes the writable data root. Asset paths resolve either to that data root,
 * which holds downloaded updates, or to the streaming assets shipped in the package. InitSDK
 * caches the platform id, name and HD flag. CheckVersion decides whether the native update check
 * runs and records the answer in m_bUpdate for IsUpdateState.
 */
using System;
using System.IO;
using UnityEngine;
using Game;

namespace Game.Platform.Android
{
    class CustomInterface : Interface
    {
        /// <summary>
        /// Handle to the current activity; each SDK, account, payment and system call here invokes
        /// a method on it by name, so the Java side must offer that name with matching parameter
        /// types.
        /// </summary>
        AndroidJavaObject ajo;
        /// <summary>
        /// Receives every Voice_ call; created in InitPlugin, separate from the activity.
        /// </summary>
        AndroidJavaObject voiceManager;

        /// <summary>
        /// Writable root taken from the activity's external files directory; downloaded resources
        /// live under its Data folder, and CheckVersion may wipe it.
        /// </summary>
        string m_DataPath = "";
        /// <summary>
        /// Streaming assets root, used for resources not listed as updated.
        /// </summary>
        string m_DataSource = "";
        /// <summary>
        /// Starts true so IsUpdateState consults Java until CheckVersion decides no native update
        /// is needed.
        /// </summary>
        bool m_bUpdate = true;

        // sdk platform info got only once
        bool m_PlatformInited = false;
        int m_PlatformId;
        string m_PlatformName;
        bool m_IsHdVersion;

        public override void Init()
        {
            // InitPlugin has to come first: InitDirectory reads the files directory through the
            // activity handle it sets.
            InitPlugin();

            InitDirectory();
        }

        public override void Release()
        {
        }

        public override string GetRelatedPath(string fullPath)
        {
            string[] parts;

            // Keeps what follows the last "/Data/": "/storage/x/files/Data/ui/a.bundle" gives
            // "ui/a.bundle". A path without that marker comes back unchanged as the only split
            // part.
            parts = fullPath.Split(new string[] { "/Data/" }, StringSplitOptions.None);
            if (0 < parts.Length)
            {
                fullPath = parts[parts.Length - 1];
            }

            return fullPath;
        }

        public override string GetPath(string relativePath)
        {
			return string.Format("{0}/Data/{1}", m_DataPath, StandardlizePath(relativePath));
        }

        public override string GetBundlePath(string relativePath)
        {
            if (UpdateManager.Instance.resourcesHasUpdate.Contains(relativePath))
            {
                return string.Format("file://{0}/Data/{1}", m_DataPath, StandardlizePath(relativePath));
            }
            else
            {
                return string.Format("{0}/Data/{1}", m_DataSource, StandardlizePath(relativePath));
            }
        }

        /// <summary>
        /// Same location as GetPath, so files written here are found there.
        /// </summary>
        public override string GetWritePath(string relativePath)
        {
			return string.Format("{0}/Data/{1}", m_DataPath, StandardlizePath(relativePath));
        }

        public override int GetSDKPlatform()
        {
            // After InitSDK the cached id is returned; before it, each call crosses into Java.
            if (m_PlatformInited)
            {
                return m_PlatformId;
            }

            return ajo.Call<int>("getSDKPlatform");
        }

        public override string GetSDKPlatformName()
        {
            if (m_PlatformInited)
            {
                return m_PlatformName;
            }

            return ajo.Call<string>("getSDKPlatformName");
        }

        public override void InitSDK()
        {
            // The cache flag is set last: the three getters below still query Java while it is
            // false. Setting it earlier would make them return the unset defaults (0, null,
            // false).
            ajo.Call("initSDK");

            // update platform info
            m_PlatformId = GetSDKPlatform();
            m_PlatformName = GetSDKPlatformName();
            m_IsHdVersion = IsHdVersion();
            m_PlatformInited = true;
        }

        public override bool IsSDKFinished()
        {
            return ajo.Call<bool>("isSDKFinished");
        }

        public override void Login()
        {
            ajo.Call("login");
        }

        public override void Logout()
        {
            ajo.Call("logout");
        }

        public override int GetAvailableMemory()
        {
            return ajo.Call<int>("getAvailableSize");
        }

        public override void SubmitUserInfo(string roleid, string rolename, string level, int zoneid, string zonename)
        {
            ajo.Call("submitUserInfo", roleid, rolename, level, zoneid, zonename);
        }

        public override void Pay(string roleid, string rolename, string orderId, int serverid, int cash, string pid, string desc)
        {
            ajo.Call("pay", roleid, rolename, orderId, serverid, cash, pid, desc);
        }

        public override int GetLoginStatus()
        {
            return ajo.Call<int>("getLoginStatus");
        }

        public override long GetUserId()
        {
            return ajo.Call<long>("getUserId");
        }

        public override string GetUserName()
        {
            return ajo.Call<string>("getUserName");
        }

        public override string GetToken()
        {
            return ajo.Call<string>("getToken");
        }

        public override NetworkMode GetNetWorkMode()
        {
            // The Java integer is cast straight to NetworkMode, so both sides must use the same
            // numbering.
            return (Game.Platform.NetworkMode)ajo.Call<int>("getNetworkMode");
        }

        public override string GetVersion()
        {
            return ajo.Call<string>("getVersion");
        }

        public override bool EscapeSDK()
        {
            Debug.Log("interface EscapeSDK");
            return ajo.Call<bool>("escapeSDK");
        }
        public override void SetToken(string token, int deadline)
        {
            // The deadline crosses to Java as its decimal string, e.g. 3600 becomes "3600".
            ajo.Call("setToken", token, deadline.ToString());
        }
        public override void SetUserInfo(string userId,string userName)
        {
            ajo.Call("setUserInfo",userId,userName);
        }
        public override void CheckGuestAccount()
        {
            ajo.Call("checkGuestAccount");
        }


        public override void ChangeAccount()
        {
            // Switching account invokes the same Java logout method as Logout.
            ajo.Call("logout");
        }

        public override void StartAccountHome()
        {
            ajo.Call("startAccountHome");
        }

        public override void StartForum()
        {
            ajo.Call("startForum");
        }

        public override void ShowToolBar()
        {
            ajo.Call("showToolBar");
        }

        public override void HideToolBar()
        {
            ajo.Call("hideToolBar");
        }

        /// <summary>
        /// IsCydia and IsPad return constants here, without asking the device.
        /// </summary>
        public override bool IsCydia()
        {
            return true;
        }

        public override bool IsPad()
        {
            return false;
        }

        public override bool IsHdVersion()
        {
            if (m_PlatformInited)
            {
                return m_IsHdVersion;
            }

            return ajo.Call<bool>("isHdVersion");
        }

        public override void StartWebView(string url)
        {
            ajo.Call("startWebView", url);
        }

        public override void OpenUrl(string url)
        {
            ajo.Call("openUrl", url);
        }

        public override void SendSMS(string strNumber, string strMsg)
        {
            ajo.Call("sendSMS",strNumber, strMsg);
        }

        public override void SendWeibo(string content)
        {
            ajo.Call("sendWeibo", content);
        }

        public override void SendWeChat(string content)
        {
            ajo.Call("sendWeChat", content);
        }

        public override bool IsUpdateState()
        {
            // Once CheckVersion has set the flag false, this returns false without asking Java.
            if (m_bUpdate)
            {
                return ajo.Call<bool>("isUpdateState");
            }
            return m_bUpdate;
        }

        /// <summary>
        /// Empties the data root: every subdirectory is deleted recursively and every top-level
        /// file removed, while the root itself stays. Nothing here catches IO errors, so they reach
        /// the caller.
        /// </summary>
        void ClearDataPath()
        {
            string[] directories = Directory.GetDirectories(m_DataPath);
            foreach (string d in directories)
            {
                Directory.Delete(d,true);
            }
            string[] files = Directory.GetFiles(m_DataPath);
            foreach (string f in files)
            {
                File.Delete(f);
            }
        }
        /// <summary>
        /// A missing update marker file means the native check always runs. With the marker
        /// present, the downloaded data is wiped and the native check runs only in two cases: the
        /// installed package outranks the recorded version, or no version is recorded. In every
        /// other case, including a null package version, this returns false and IsUpdateState stops
        /// asking Java.
        /// </summary>
        public override bool CheckVersion()
        {
            string filepath = GetPath(UpdateManager.HasUpdateFileName);
            bool checkNative = false;
            if (File.Exists(filepath))
            {
                string curVersion = UpdateManager.Instance.GetCurVersion();
                string apkVersion = GetVersion();
                if (curVersion != null && apkVersion != null)
                {
                    // The installed package version is the first argument. It counts as newer only
                    // when the result is Greater.
                    if (UpdateManager.Instance.CompareVersion(apkVersion, curVersion) == CompareResult.Greater)
                    {
                        ClearDataPath();
                        checkNative = true;
                    }
                }
                else if (curVersion == null && apkVersion != null)
                {
                    ClearDataPath();
                    checkNative = true;
                }
            }
            else
            {
                checkNative = true;
            }
            if (checkNative)
            {
                m_bUpdate = true;
                // The native result becomes the return value, while m_bUpdate stays true so
                // IsUpdateState keeps polling Java.
                return ajo.Call<bool>("checkVersion");
            }
            m_bUpdate = false;
            return m_bUpdate;

        }

        public override int GetProgress()
        {
            return ajo.Call<int>("getProgress");
        }

        public override int GetCurrentState()
        {
            return ajo.Call<int>("getCurrentState");
        }

        public override string GetExternalStorageDirectory()
        {
            return ajo.Call<string>("getExternalStorageDirectory");
        }

        public string GetExternalFilesDir()
        {
            return ajo.Call<string>("getExternalFilesDir");
        }
        public override string Install(string file)
        {
            return ajo.Call<string>("Install",file);
        }

        public override string GetMemInfo()
        {
            return ajo.Call<string>("getMemInfo");
        }

        public override string GetUDID()
        {
            return ajo.Call<string>("getUDID");
        }

        public override string GetPlatform() {
            return "2";
        }

        /// <summary>
        /// Voice calls go to the voice engine object, not the activity, and need InitPlugin to have
        /// run.
        /// </summary>
        public override bool Voice_SetSamplerate(int freq)
        {
            return voiceManager.Call<bool>("SetSamplerate", freq);
        }

        public override void Voice_SetDenoise(bool isNs)
        {
            voiceManager.Call("SetDenoise", isNs);
        }

        public override int Voice_GetFileLength()
        {
            return voiceManager.Call<int>("GetFileLength");
        }

        public override int Voice_GetVolume()
        {
            return voiceManager.Call<int>("GetVolume");
        }

        public override bool Voice_Open(bool record, string filename)
        {
            return voiceManager.Call<bool>("Open", record, filename);
        }

        public override bool Voice_Start()
        {
            return voiceManager.Call<bool>("Start");
        }

        public override void Voice_Stop()
        {
            voiceManager.Call("Stop");
        }

        public override void MonitorBatteryState() {
            ajo.Call("monitorBatteryState");
        }

        void InitPlugin()
        {
            // Attaches the calling thread to the Java VM so the JNI calls that follow can run on
            // it.
            AndroidJNI.AttachCurrentThread();
            AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");

            // java object
            ajo = jc.GetStatic<AndroidJavaObject>("currentActivity");

            // java voice manager object
            voiceManager = new AndroidJavaObject("com.gametalk.voiceengine.VoiceManage");
        }

        void InitDirectory()
        {
			// The directory comes from Java, so ajo must be set already.
			m_DataPath = GetExternalFilesDir();
			m_DataSource = Application.streamingAssetsPath;
        }

        public override void InitLogSystem(string logPath)
        {
            ajo.Call("InitLogSystem", logPath);
        }

        public override void OpenAlbum(string fileNameBig, string fileNameSmall, int scaleFactorBig, int scaleFactorSmall, string resultCode)
        {
            Game.lua.LuaMgr.Instance.Log("[Interface:OpenAlbum] android OpenAlbum!");

            ajo.Call("OpenAlbum", fileNameBig, fileNameSmall, scaleFactorBig, scaleFactorSmall, resultCode);
            
        }
    }
}
