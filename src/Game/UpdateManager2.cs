/*
 * Checks for and applies resource updates under the app's persistent data path. CheckUpdate reads
 * the bundled update config and the optional local version file, downloads the newest version
 * table, and reports "upgrade", "update", "ok" or an error text through EvtCheckUpdate. DoUpdate
 * then downloads a package zip asynchronously; the completion handler queues Unpackage on
 * Client.Instance, which extracts it, records the new resource version and calls DoUpdate again,
 * so packages are applied one step at a time until the local version catches up. Outcomes of that
 * loop go out as integer codes through EvtUpdateError.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using ICSharpCode.SharpZipLib.Zip;
using LuaInterface;
using UnityEngine;

namespace Game
{
    public sealed class UpdateManager2
    {
        public static Action<string> EvtCheckUpdate;
        public static Action<long, long> EvtUpdateProgress;
        /// <summary>
        /// Codes raised here: 0 when nothing is left to download, 1 on download failure, 2 on
        /// extraction or parse failure, 1000 when a package does not raise the version.
        /// </summary>
        public static Action<int> EvtUpdateError;

        private readonly string _localDownloadPackage;
        private readonly string _localVersionFile;
        private readonly string _localDataRoot;
        private readonly string _dataVersionFile;
        /// <summary>
        /// One WebClient serves both the synchronous version request and every asynchronous package
        /// download.
        /// </summary>
        private readonly WebClient _client = new WebClient();

        private string _versionInfoUrl;
        private string _updatePackageUrl;

        private UpdateManager2()
        {
            _localDataRoot = Application.persistentDataPath;
            _localDownloadPackage = _localDataRoot + "/package.zip";
            // localversion.lua records the resource version last applied, while version.lua
            // arrives inside each extracted package.
            _localVersionFile = _localDataRoot + "/localversion.lua";
            _dataVersionFile = _localDataRoot + "/version.lua";
        }

        public static readonly UpdateManager2 Instance = new UpdateManager2();


        public int LocalResourceVersion { get; set; }
        public int LocalBinaryVersion { get; set; }
        public int NewestResourceVersion { get; set; }
        public int NewestBinaryVersion { get; set; }

        public void Init()
        {
            Debug.Log("local data root:" + _localDataRoot);
        }

        private void CheckUpdateResult(string result)
        {
            if (null != EvtCheckUpdate)
            {
                EvtCheckUpdate(result);
            }
        }

        private void DoUpdateError(int error)
        {
            if (null != EvtUpdateError)
            {
                EvtUpdateError(error);
            }
        }

        #region CheckUpdate

        public void CheckUpdate()
        {
            try
            {
                string update = Resources.Load<TextAsset>("update.lua").text;
                var myUpdate = LuaScriptMgr.Instance.DoString(update)[0] as LuaTable;
                if (null == myUpdate)
                {
                    CheckUpdateResult("Lua.DoString udpate config file fail");
                    return;
                }

                _versionInfoUrl = myUpdate["version_url"] as string;
                _updatePackageUrl = myUpdate["update_package_url"] as string;
                if (string.IsNullOrEmpty(_versionInfoUrl) || string.IsNullOrEmpty(_updatePackageUrl))
                {
                    CheckUpdateResult("versionInfoUrl or updatePackageUrl is empty");
                    return;
                }
                Debug.Log(string.Format("versionInfoUrl:{0} updatePackgeUrl:{1}", _versionInfoUrl, _updatePackageUrl));

                // Lua numbers come back as double, so they are unboxed as double before the int
                // conversion.
                LocalResourceVersion = (int) (double) myUpdate["resource_version"];
                LocalBinaryVersion = (int) (double) myUpdate["binary_version"];

                // Without the local version file, the bundled resource_version stands.
                if (!File.Exists(_localVersionFile))
                {
                    Debug.LogWarning(string.Format("can't find local verion file:{0}", _localVersionFile));
                }
                else
                {
                    string localVersion = File.ReadAllText(_localVersionFile);
                    var myVersion = LuaScriptMgr.Instance.DoString(localVersion)[0] as LuaTable;
                    if (null != myVersion)
                    {
                        LocalResourceVersion = (int) (double) myVersion["resource_version"];
                    }
                }
                Debug.Log(string.Format("local resource_version:{0} binary_version:{1}",
                                         LocalResourceVersion, LocalBinaryVersion));

                // The ticks query parameter gives each request a unique URL, so a cached version
                // file is not returned.
                string url = _versionInfoUrl + "?timestamp=" + DateTime.Now.Ticks;
                string versionLuaStr = _client.DownloadString(url);
                if (string.IsNullOrEmpty(versionLuaStr))
                {
                    CheckUpdateResult(string.Format("download versionInfoUrl:{0} fail", _versionInfoUrl));
                    return;
                }

                var newestVersion = LuaScriptMgr.Instance.DoString(versionLuaStr)[0] as LuaTable;
                if (null == newestVersion)
                {
                    CheckUpdateResult("Lua.DoString versionLuaStr fail");
                    return;
                }
                NewestResourceVersion = (int) (double) newestVersion["resource_version"];
                NewestBinaryVersion = (int) (double) newestVersion["binary_version"];
                Debug.Log(string.Format("newest version info. resource_version:{0} binary_version:{1}",
                                        NewestResourceVersion, NewestBinaryVersion));

                // A newer binary version wins over any resource difference and reports "upgrade".
                if (LocalBinaryVersion < NewestBinaryVersion)
                {
                    CheckUpdateResult("upgrade");
                }
                else
                {
                    // For example, local resource version 3 and newest 5 reports "update".
                    CheckUpdateResult(LocalResourceVersion < NewestResourceVersion ? "update" : "ok");
                }
            }
            catch (Exception ex)
            {
                Debug.LogError(ex);
                CheckUpdateResult("exception:" + ex);
            }
        }

        public void DoUpdate()
        {
            if (LocalResourceVersion < NewestResourceVersion)
            {
                // The package URL is a format string whose {0} takes the current local resource
                // version, so version 3 fetches the package built on top of 3.
                string url = string.Format(_updatePackageUrl, LocalResourceVersion);

                // Handlers are attached per download and removed on completion, so repeated
                // DoUpdate calls never stack them.
                _client.DownloadFileCompleted += ClientOnDownloadFileCompleted;
                _client.DownloadProgressChanged += ClientOnDownloadProgressChanged;
                _client.DownloadFileAsync(new Uri(url), _localDownloadPackage);
            }
            else
            {
                // Nothing left to fetch, so a leftover package zip is removed before code 0 is
                // raised.
                if (File.Exists(_localDownloadPackage))
                {
                    File.Delete(_localDownloadPackage);
                }
                DoUpdateError(0);
            }
        }

        private void ClientOnDownloadProgressChanged(object sender, DownloadProgressChangedEventArgs args)
        {
            if (null != EvtUpdateProgress)
            {
                long totalBytes = args.TotalBytesToReceive;
                long recvBytes = args.BytesReceived;
                // Byte counts are copied to locals before the callback is queued through
                // Client.Instance.AddTask instead of being raised inside the WebClient handler.
                Client.Instance.AddTask(() => EvtUpdateProgress(totalBytes, recvBytes));
            }
        }

        private void ClientOnDownloadFileCompleted(object sender, AsyncCompletedEventArgs args)
        {
            _client.DownloadFileCompleted -= ClientOnDownloadFileCompleted;
            _client.DownloadProgressChanged -= ClientOnDownloadProgressChanged;

            if (null == args.Error)
            {
                Client.Instance.AddTask(Unpackage);
            }
            else
            {
                Client.Instance.AddTask(() =>
                    {
                        Debug.LogError("Download error. " + args.Error.Message);
                        DoUpdateError(1);
                    });
            }
        }

        #endregion

        private void Unpackage()
        {
            // Kept to confirm the extracted package actually moved the version forward.
            int oldResourceVersion = LocalResourceVersion;

            LuaTable newversion;
            try
            {
                var fzip = new FastZip();
                // Extraction writes the package contents straight into the data root with no file
                // filter, replacing existing files.
                fzip.ExtractZip(_localDownloadPackage, _localDataRoot, string.Empty);

                string versionStr = File.ReadAllText(_dataVersionFile);
                newversion = LuaScriptMgr.Instance.DoString(versionStr)[0] as LuaTable;
            }
            catch (Exception ex)
            {
                Debug.LogError(ex);
                DoUpdateError(2);
                return;
            }
            if (null == newversion)
            {
                DoUpdateError(2);
                return;
            }
            LocalResourceVersion = (int)(double)newversion["resource_version"];
            // Example: old 3, new 4 persists version.lua as localversion.lua and calls DoUpdate,
            // which fetches the next package if the newest is 5.
            if (oldResourceVersion < LocalResourceVersion)
            {
                File.Copy(_dataVersionFile, _localVersionFile, true);
                DoUpdate();
            }
            else
            {
                // A package that does not advance the version ends the loop here, since calling
                // DoUpdate again would fetch the same package endlessly.
                Debug.LogError(string.Format("fatal error. version:{0} of newest update package is small than(or equaled to) local version:{1}!", LocalResourceVersion, oldResourceVersion));
                DoUpdateError(1000);
            }
        }
    }
}
