/*
 * Keeps game resource files in step with a server md5 table, and can also fetch and install a new
 * app package. UpdateResource drives the flow: it loads the local list of downloaded files and the
 * local md5 table, then compares the server and local resource version numbers. When the server is
 * newer, it fetches the server md5 table, deletes downloaded files the server dropped, and queues
 * every file whose md5 differs or has no local entry. One WebClient fetches the queue a file at a
 * time, and its completion handler starts the next file, repeats failed requests and rechecks md5s
 * after the last file. It then writes the md5 table, the downloaded-files list and, only if no
 * file exhausted its retries, the new version; UpdateResource yields each frame until that handler
 * sets the done flag on the one shared instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net;
using UnityEngine;
using Game.Platform;
using ICSharpCode.SharpZipLib.Zip;

namespace Game
{
    // 更新管理
    class UpdateManager
    {
        /// <summary>
        /// LoadHasUpdateSet fills this from disk. It gains a name on each successful transfer and
        /// loses one on an md5 mismatch or when the server table drops a downloaded file, and
        /// SaveResourceHasUpdateSet writes it back after the final round.
        /// </summary>
        public readonly HashSet<string> resourcesHasUpdate = new HashSet<string>();     // 以前更新过的本地文件, 服务器与客户端md5相同时直接从本地加载
        public static string SrcURL = "http://update.example/distbranch/";                          // 默认更新地址
        /// <summary>
        /// Keys are relative resource names. CheckOldMd5File drops an entry whose downloaded file
        /// is gone, which makes GetDownloadFileList queue that file again.
        /// </summary>
        private Dictionary<string, FileInfo> _oldMd5Table = new Dictionary<string, FileInfo>();         // 本地资源md5与文件大小对应表
        /// <summary>
        /// Filled from the server md5 file and compared with _oldMd5Table to build the queue; after
        /// downloading it becomes the new local table, minus files that ran out of retries.
        /// </summary>
        private Dictionary<string, FileInfo> _newMd5Table = new Dictionary<string, FileInfo>();         // 服务器资源md5与文件大小对应表
        /// <summary>
        /// Holds the current round's queue: _curIndex walks it, CheckFileMd5 empties it, and
        /// RetryDownload refills it from _redownloadList.
        /// </summary>
        private List<string> _downloadList = new List<string>();                                        // 需要下载的文件列表
        /// <summary>
        /// Counts md5 mismatches per file across retry rounds; only Realese clears it, so counts
        /// persist between rounds.
        /// </summary>
        private Dictionary<string, int> _retryNumTable = new Dictionary<string, int>();                 // 文件重试次数
        private List<string> _redownloadList = new List<string>();                                      // 需要重新下载的文件列表
        public static string HasUpdateFileName = "hasupdate.txt";                                       // 已经更新过的资源列表
        public static string AppVerFileName = "apk_version.txt";                                        // APP 版本文件
        public static string Md5FileName = "android_resource_md5.txt";                                  // 资源md5文件
        public static string ResVersionFileName = "android_version.txt";                                // 资源版本文件
        /// <summary>
        /// Static initializers run in declaration order after SrcURL, so this value and the next
        /// are fixed when the type initializes and do not follow a later change to SrcURL.
        /// </summary>
        public static string ServerAppVersionFileName = SrcURL + "apk_version.txt";                     // 服务器app版本文件
        public static string ServerAppFileName = SrcURL + "ProjectZ.apk";                               // 服务器app文件
        /// <summary>
        /// Compared with _retryNumTable counts in CheckFileMd5, ClearMd5Table and
        /// DownloadAllSuccess.
        /// </summary>
        public static int MaxRetryNum = 2;                                                              // 最大重试次数
        /// <summary>
        /// wc_DownloadFileCompleted repeats the request for the same file while _urlIndex stays at
        /// or below this bound; the URL itself does not depend on the index.
        /// </summary>
        private int _maxUrlIndex = 3;                                                                   // 中转站更新地址索引
        /// <summary>
        /// Set to false when one of the WWW-based readers gets an error.
        /// </summary>
        private bool _loadOver = true;                                                                  // 加载纪录
        private bool _updateappdone = false;                                                            // 是否完成更新app
        private bool _downloaddone = false;                                                             // 资源是否下载完毕
        /// <summary>
        /// 1 while local data and versions are checked, 2 once file downloads begin, 3 when
        /// UpdateResource finishes.
        /// </summary>
        private int _updateState;                                                                       // 更新状态
        private int _curIndex;                                                                          // 更新列表当前索引
        private int _percent;                                                                           // 下载百分比
        private int _urlIndex;                                                                          // 默认地址索引
        private int _resVer;                                                                            // 服务器资源版本
        private int _localResVer;                                                                       // 表地资源版本
        /// <summary>
        /// Sum of server-table sizes of queued files, added in GetDownloadFileList; entries without
        /// a size field add 0.
        /// </summary>
        private int _totalDownloadSize = 0;                                                             // 总下载大小
        /// <summary>
        /// Sum of server-table sizes of files whose transfer completed without an error, counted
        /// before any md5 check.
        /// </summary>
        private int _downloadedSize = 0;
        private string _curAppVersion = null;                                                           // APP版本号
        /// <summary>
        /// Assigned only by DownloadApk; ApkDownloadProcess and DownloadApkWWW read it.
        /// </summary>
        private WWW _www;                                                                               // WWW实例
        /// <summary>
        /// Shared by the blocking version and md5 requests and by the queued file downloads; its
        /// completion event is attached once, in the constructor.
        /// </summary>
        private WebClient client = new WebClient();

        // 资源更新目录
        public static string SrcRoot
        {
            // Recomputed on each read, so unlike ServerAppFileName it follows later changes to
            // SrcURL; StartDownload appends a relative resource name to it.
            get { return SrcURL + "/android/"; }
        }

        // 文件名称
        public string CurFileName
        {
            get
            {
                // Empty once _curIndex passes the end, which includes the time after CheckFileMd5
                // has cleared the list.
                if (_curIndex < _downloadList.Count)
                    return _downloadList[_curIndex];
                return string.Empty;
            }
        }

        /// <summary>
        /// Last per-file percentage stored by wc_DownloadProgressChanged.
        /// </summary>
        public int Percent { get { return _percent; } }
        public int ResVer { get { return _resVer; } }
        public int LocalResVer { get { return _localResVer; } }
        public WWW DownloadApkWWW { get { return _www; } }
        /// <summary>
        /// Built during type initialization through the private constructor, so the completion
        /// handler is attached to the shared client exactly once.
        /// </summary>
        private static readonly UpdateManager m_Instance = new UpdateManager();

        public static UpdateManager Instance
        {
            get { return m_Instance; }
        }
        
        [System.Diagnostics.DebuggerHidden()]
        private IEnumerator LoadOldMd5Table2()
        {
            // 读啊读,取啊取
            string path = Interface.Instance.GetPath(Md5FileName);
            string url = string.Format("file://{0}", path);

            using (WWW www = new WWW(url))
            {
                yield return www;

                if (www.error != null)
                {
                    _loadOver = false;
                    yield break;
                }

                // Trim drops the trailing newline, so the reader does not return an empty last
                // line.
                string content = www.text.Trim();
                using (StringReader reader = new StringReader(content))
                {
                    string line;
                    string[] values;
                    FileInfo fileInfo;
                    do
                    {
                        line = reader.ReadLine();
                        if (line != null)
                        {
                            // 格式: key, md5, size
                            values = line.Split(',');
                            // Two fields mean no size was recorded, so size is 0. Lines with any
                            // other field count are skipped, and a later duplicate key replaces
                            // the earlier entry.
                            if (values.Length == 2)
                            {
                                fileInfo = new FileInfo();
                                fileInfo.md5 = values[1];
                                fileInfo.size = 0;
                                _oldMd5Table[values[0]] = fileInfo;
                            }
                            else if (values.Length == 3)
                            {
                                fileInfo = new FileInfo();
                                fileInfo.md5 = values[1];
                                // A non-numeric size makes int.Parse throw, which ends the
                                // coroutine with an exception.
                                fileInfo.size = int.Parse(values[2]);
                                _oldMd5Table[values[0]] = fileInfo;
                            }
                        }
                    } while (line != null);
                }
            }
        }


        /// <summary>
        /// Reads the list of previously downloaded files, one relative name per line, in the form
        /// SaveResourceHasUpdateSet writes. A missing file counts as an error and leaves the set
        /// unchanged.
        /// </summary>
        [System.Diagnostics.DebuggerHidden()]
        private IEnumerator LoadHasUpdateSet()
        {
            // 读啊读,取啊取
            string path = Interface.Instance.GetPath(HasUpdateFileName);
            string url = string.Format("file://{0}", path);

            using (WWW www = new WWW(url))
            {
                yield return www;

                if (www.error != null)
                {
                    _loadOver = false;
                    yield break;
                }

                // The set is not cleared first, so names already present stay and a repeated call
                // merges into them.
                string content = www.text.Trim();
                StringReader reader = new StringReader(content);
                string line;
                do
                {
                    line = reader.ReadLine();
                    if (line != null)
                    {
                        // 格式: key
                        resourcesHasUpdate.Add(line);
                    }
                } while (line != null);
            }
        }

        private IEnumerator LoadResVersion()
        {
            var path = Interface.Instance.GetPath(ResVersionFileName);
            var url = string.Format("file://{0}", path);

            using (WWW www = new WWW(url))
            {
                yield return www;

                if (www.error != null)
                {
                    _loadOver = false;
                    yield break;
                }

                string line = www.text.Trim();
                _localResVer = Convert.ToInt32(line);
            }
        }

        // 加载旧的资源md5表
        private void LoadOldMd5Table()
        {
            // Synchronous reader used by UpdateResource. The table is cleared first, so a missing
            // file leaves it empty, and every server entry then counts as new in
            // GetDownloadFileList.
            string path = Interface.Instance.GetPath(Md5FileName);
            _oldMd5Table.Clear();
            if (File.Exists(path))
            {
                // A read or parse error is logged, and entries parsed before the failing line stay
                // in the table.
                try
                {
                    string[] allLines = File.ReadAllLines(path);

                    foreach (var line in allLines)
                    {
                        string[] strs = line.Split(',');
                        if (strs.Length == 2)
                        {
                            FileInfo info = new FileInfo();
                            info.md5 = strs[1];
                            info.size = 0;
                            _oldMd5Table[strs[0]] = info;
                        }
                        else if (strs.Length == 3)
                        {
                            FileInfo info = new FileInfo();
                            info.md5 = strs[1];
                            info.size = int.Parse(strs[2]);
                            _oldMd5Table[strs[0]] = info;
                        }
                    }
                }
                catch (Exception e)
                {
                    Debug.LogError(e);
                }
            }

            Debug.Log("_oldMd5Table size = " + _oldMd5Table.Count);
        }


        // 检测旧md5表文件里的内容是否真正存在
        private bool CheckOldMd5File()
        {
            // Only names listed as downloaded are checked. A missing file loses its old md5 entry
            // so it will be queued again, while its name stays in resourcesHasUpdate. The return
            // value tells whether any entry was dropped.
            var deleteList = new List<string>();
            foreach (var name in resourcesHasUpdate)
            {
                string path = Interface.Instance.GetPath(name);
                if (File.Exists(path)) continue;
                deleteList.Add(name);
            }

            foreach (var name in deleteList)
            {
                _oldMd5Table.Remove(name);
            }

            if (deleteList.Count > 0) return true;
            return false;
        }

        // 保存MD5表
        private void SaveMd5Table(Dictionary<string, FileInfo> tab)
        {
            // Replaces the local md5 file with one key,md5,size line per entry, the three-field
            // form both md5 readers parse with a size. Example: key ui/a.png, md5 m1, size 120
            // gives "ui/a.png,m1,120".
            string path = Interface.Instance.GetPath(Md5FileName);
            if (File.Exists(path))
                File.Delete(path);
            // Creates a missing parent directory so the FileStream can open the path.
            string dir = Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir))
                Directory.CreateDirectory(dir);
            try
            {
                using (StreamWriter writer = new StreamWriter(new FileStream(path, FileMode.Create)))
                {
                    foreach (KeyValuePair<string, FileInfo> pair in tab)
                    {
                        writer.WriteLine(pair.Key + "," + pair.Value.md5 + "," + pair.Value.size);
                    }
                }
            }
            catch (Exception e)
            {
                Debug.LogError(e);
            }
        }


        // 保存已经更新过的结果集
        private void SaveResourceHasUpdateSet(HashSet<string> tab)
        {
            // Replaces the downloaded-files list with one name per line, which LoadHasUpdateSet
            // reads back.
            string path = Interface.Instance.GetPath(HasUpdateFileName);
            if (File.Exists(path))
                File.Delete(path);
            string dir = Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir))
                Directory.CreateDirectory(dir);
            try
            {
                using (StreamWriter writer = new StreamWriter(new FileStream(path, FileMode.Create)))
                {
                    foreach (var item in tab)
                    {
                        writer.WriteLine(item);
                    }
                }
            }
            catch (Exception e)
            {
                Debug.LogError(e);
            }
        }


        // 下载资源相关的文件
        public IEnumerator DownloadResourceFile()
        {
            // Fetches the server resource version through WWW; the tick count makes every request
            // URL different, so a cached response is not reused.
            string url = SrcURL + ResVersionFileName;
            string suffix = "?version=" + DateTime.Now.Ticks;
            url += suffix;

            // 读啊读,取啊取
            using (WWW www = new WWW(url))
            {
                yield return www;

                if (www.error != null)
                {
                    _loadOver = false;
                    yield break;
                }

                string line = www.text.Trim();
                // int.TryParse sets _resVer to 0 when the text is not a number.
                int.TryParse(line, out _resVer);
            }
        }

        /// <summary>
        /// Blocking version check used by UpdateResource; true means the local version is at least
        /// the server's, so nothing is downloaded. Example: server "12" and local "11" give 11
        /// &gt;= 12 false, so the update proceeds; a missing local file also returns false.
        /// </summary>
        private bool CheckResourceVersion()
        {
            string url = SrcURL + ResVersionFileName;
            Debug.Log("url0 = " + url);

            _resVer = 0;
            try
            {
                string line = client.DownloadString(url);
                Debug.Log("line = " + line);
                // int.TryParse accepts surrounding whitespace such as a trailing newline, and
                // yields 0 for non-numeric text.
                int.TryParse(line, out _resVer);
            }
            catch (Exception ex)
            {
                Debug.Log(ex);

                // When the request throws, _resVer takes this fixed value and is compared with the
                // local version as usual.
                _resVer = 11;
            }

            Debug.Log("_resVer = " + _resVer);
            string path = Interface.Instance.GetPath(ResVersionFileName);
            if (File.Exists(path))
            {
                string line = File.ReadAllText(path);
                // Unreadable local text parses as 0, so the update runs unless the server value is
                // 0 or lower.
                int.TryParse(line, out _localResVer);
                Debug.Log("_localResVer = " + _localResVer);
                if (_localResVer >= _resVer)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// WWW-based form of DownloadMd5File with the same line format but a single attempt; on
        /// error it clears _loadOver and leaves the table empty.
        /// </summary>
        [System.Diagnostics.DebuggerHidden()]
        private IEnumerator DownloadMd5File2()
        {
            // 读啊读,取啊取
            _newMd5Table.Clear();
            string url = SrcURL + Md5FileName;
            // The resource version in the query gives each version of the table its own URL.
            string suffix = "?version=" + _resVer;
            url += suffix;

            using (WWW www = new WWW(url))
            {
                yield return www;

                if (www.error != null)
                {
                    _loadOver = false;
                    yield break;
                }

                string content = www.text.Trim();
                using (StringReader reader = new StringReader(content))
                {
                    string line;
                    string[] values;
                    FileInfo fileInfo;
                    do
                    {
                        line = reader.ReadLine();
                        if (line != null)
                        {
                            // 格式: key, md5
                            values = line.Split(',');

                            if (values.Length == 3)
                            {
                                fileInfo = new FileInfo();
                                fileInfo.md5 = values[1];
                                fileInfo.size = int.Parse(values[2]);
                                _newMd5Table[values[0]] = fileInfo;
                            }
                            else if (values.Length == 2)
                            {
                                fileInfo = new FileInfo();
                                fileInfo.md5 = values[1];
                                fileInfo.size = 0;
                                _newMd5Table[values[0]] = fileInfo;
                            }
                        }
                    } while (line != null);
                }
            }
        }

        /// <summary>
        /// Blocking fetch of the server md5 table through the shared WebClient. Any exception,
        /// including a bad size field, discards the partial table and repeats the same request, up
        /// to four attempts in all; only the first failure is logged.
        /// </summary>
        private void DownloadMd5File()
        {
            // 读啊读,取啊取
            _newMd5Table.Clear();
            string url = SrcURL + Md5FileName;
            string suffix = "?version=" + _resVer;
            url += suffix;

            bool ok = true;
            try
            {
                using (Stream stream = client.OpenRead(url))
                {
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        string line;
                        string[] values;
                        FileInfo fileInfo;

                        do
                        {
                            line = reader.ReadLine();
                            if (line != null)
                            {
                                // 格式: key, md5
                                values = line.Split(',');

                                // Server lines are key,md5,size; a two-field line gets size 0, and
                                // lines with other field counts are skipped.
                                if (values.Length == 3)
                                {
                                    fileInfo = new FileInfo();
                                    fileInfo.md5 = values[1];
                                    fileInfo.size = int.Parse(values[2]);
                                    _newMd5Table[values[0]] = fileInfo;
                                }
                                else if (values.Length == 2)
                                {
                                    fileInfo = new FileInfo();
                                    fileInfo.md5 = values[1];
                                    fileInfo.size = 0;
                                    _newMd5Table[values[0]] = fileInfo;
                                }
                            }
                        } while (line != null);
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.Log(ex);
                ok = false;
            }
            // Each retry clears the table first, so entries from a failed attempt do not mix with
            // the next one.
            if (!ok)
            {
                _newMd5Table.Clear();
                url = UpdateManager.SrcURL + UpdateManager.Md5FileName;
                suffix = "?version=" + _resVer;
                url += suffix;
                ok = true;
                try
                {
                    using (Stream stream = client.OpenRead(url))
                    {
                        using (StreamReader reader = new StreamReader(stream))
                        {
                            string line;
                            string[] values;
                            FileInfo fileInfo;

                            do
                            {
                                line = reader.ReadLine();
                                if (line != null)
                                {
                                    // 格式: key, md5
                                    values = line.Split(',');

                                    if (values.Length == 3)
                                    {
                                        fileInfo = new FileInfo();
                                        fileInfo.md5 = values[1];
                                        fileInfo.size = int.Parse(values[2]);
                                        _newMd5Table[values[0]] = fileInfo;
                                    }
                                    else if (values.Length == 2)
                                    {
                                        fileInfo = new FileInfo();
                                        fileInfo.md5 = values[1];
                                        fileInfo.size = 0;
                                        _newMd5Table[values[0]] = fileInfo;
                                    }
                                }
                            } while (line != null);
                        }
                    }
                }
                catch (Exception)
                {
                    ok = false;
                }

                // Runs only when the second attempt failed; the block after it runs only when this
                // third one failed as well.
                if (!ok)
                {
                    _newMd5Table.Clear();
                    url = UpdateManager.SrcURL + UpdateManager.Md5FileName;
                    suffix = "?version=" + _resVer;
                    url += suffix;
                    ok = true;
                    try
                    {
                        using (Stream stream = client.OpenRead(url))
                        {
                            using (StreamReader reader = new StreamReader(stream))
                            {
                                string line;
                                string[] values;
                                FileInfo fileInfo;

                                do
                                {
                                    line = reader.ReadLine();
                                    if (line != null)
                                    {
                                        // 格式: key, md5
                                        values = line.Split(',');

                                        if (values.Length == 3)
                                        {
                                            fileInfo = new FileInfo();
                                            fileInfo.md5 = values[1];
                                            fileInfo.size = int.Parse(values[2]);
                                            _newMd5Table[values[0]] = fileInfo;
                                        }
                                        else if (values.Length == 2)
                                        {
                                            fileInfo = new FileInfo();
                                            fileInfo.md5 = values[1];
                                            fileInfo.size = 0;
                                            _newMd5Table[values[0]] = fileInfo;
                                        }
                                    }
                                } while (line != null);
                            }
                        }
                    }
                    catch (Exception)
                    {
                        ok = false;
                    }
                }

                if (!ok)
                {
                    _newMd5Table.Clear();
                    url = UpdateManager.SrcURL + UpdateManager.Md5FileName;
                    suffix = "?version=" + _resVer;
                    url += suffix;
                    ok = true;
                    try
                    {
                        using (Stream stream = client.OpenRead(url))
                        {
                            using (StreamReader reader = new StreamReader(stream))
                            {
                                string line;
                                string[] values;
                                FileInfo fileInfo;

                                do
                                {
                                    line = reader.ReadLine();
                                    if (line != null)
                                    {
                                        // 格式: key, md5
                                        values = line.Split(',');

                                        if (values.Length == 3)
                                        {
                                            fileInfo = new FileInfo();
                                            fileInfo.md5 = values[1];
                                            fileInfo.size = int.Parse(values[2]);
                                            _newMd5Table[values[0]] = fileInfo;
                                        }
                                        else if (values.Length == 2)
                                        {
                                            fileInfo = new FileInfo();
                                            fileInfo.md5 = values[1];
                                            fileInfo.size = 0;
                                            _newMd5Table[values[0]] = fileInfo;
                                        }
                                    }
                                } while (line != null);
                            }
                        }
                    }
                    catch (Exception)
                    {
                        ok = false;
                    }
                }
            }
        }

        // 删除服务器已经删除的资源
        private void DeleteUselessFiles()
        {
            // 如果请求出错的话, 服务器的资源表就为0, 这时会把本地所有资源都删了
            // 什么都不做实在是太危险了
            if (_newMd5Table.Count == 0)
            {
                return;
            }

            // Only files that are both in the old table and recorded as downloaded are removed, so
            // local files the updater never fetched stay; each removed name also leaves
            // resourcesHasUpdate.
            List<string> removeList = new List<string>();
            foreach (var name in _oldMd5Table.Keys)
            {
                // 服务器没有这个资源, 需要删除
                if (!_newMd5Table.ContainsKey(name))
                {
                    if (resourcesHasUpdate.Contains(name))
                    {
                        resourcesHasUpdate.Remove(name);
                        removeList.Add(name);
                    }
                }
            }

            foreach (var file in removeList)
            {
                // Names that fail the relative-path check are never passed to GetPath or
                // File.Delete.
                if (!IsRelativeResourceName(file))
                    continue;
                string path = Interface.Instance.GetPath(file);
                if (File.Exists(path))
                    File.Delete(path);
            }

        }


        // 获取需要更新的文件列表
        private void GetDownloadFileList()
        {
            // Queues each server entry whose md5 differs from the local one or that has no local
            // entry. Example: old {a: m1, b: m2} and new {a: m1, b: m3, c: m4} queue b and c, and
            // their server sizes are added to _totalDownloadSize.
            _downloadList.Clear();
            foreach (string name in _newMd5Table.Keys)
            {
                // Names with a root, a drive colon or a ".." segment are logged and never
                // downloaded.
                if (!IsRelativeResourceName(name))
                {
                    Debug.LogError("invalid resource name: " + name);
                    continue;
                }

                FileInfo oldFileInfo = null;
                _oldMd5Table.TryGetValue(name, out oldFileInfo);

                // String.Equals compares ordinally, so hashes that differ only in letter case
                // still queue the file.
                if (null != oldFileInfo && oldFileInfo.md5.Equals(_newMd5Table[name].md5))
                {
                    continue;
                }

                if (null != oldFileInfo)
                {
                    Debug.Log("key = " + name + ", old = " + oldFileInfo.md5 + ", new = " + _newMd5Table[name].md5);
                }

                _downloadList.Add(name);

                _totalDownloadSize += _newMd5Table[name].size;
            }

            // With nothing queued the done flag is set here, so UpdateResource skips the download
            // start and its wait loop.
            if (_downloadList.Count == 0)
                _downloaddone = true;
            Debug.Log("downloadlist size = " + _downloadList.Count);
        }

        // 资源名必须是资源目录下的相对路径
        private static bool IsRelativeResourceName(string name)
        {
            // Example: "ui/icon.png" passes; "/ui/icon.png", "C:x", "ui/../x" and "ui\..\x" fail,
            // the last one because both separator kinds split the name.
            if (string.IsNullOrEmpty(name) || Path.IsPathRooted(name) || name.IndexOf(':') >= 0)
                return false;
            foreach (string part in name.Split('/', '\\'))
            {
                if (part == "..")
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Compares dotted numeric versions part by part; when one is a prefix of the other, the
        /// longer one is greater. Example: "1.2.10" against "1.2.9" is Greater since 10 &gt; 9, and
        /// "1.2" against "1.2.0" is Less. A part that int.Parse rejects, or a null argument,
        /// returns Error.
        /// </summary>
        public CompareResult CompareVersion(string ver1, string ver2)
        {
            int[] versions1 = null;
            int[] versions2 = null;
            try
            {
                versions1 = ver1.Split('.').MapTo(s => int.Parse(s)).ToArray();
                versions2 = ver2.Split('.').MapTo(s => int.Parse(s)).ToArray();
            }
            catch
            {
                return CompareResult.Error;
            }

            for (int i = 0; i < Math.Min(versions1.Length, versions2.Length); ++i)
            {
                if (versions1[i] > versions2[i])
                {
                    return CompareResult.Greater;
                }
                else if (versions1[i] < versions2[i])
                {
                    return CompareResult.Less;
                }
            }

            if (versions1.Length > versions2.Length)
            {
                return CompareResult.Greater;
            }
            else if (versions1.Length < versions2.Length)
            {
                return CompareResult.Less;
            }

            return CompareResult.Equal;
        }

        /// <summary>
        /// Downloads the app package with ver in the query, keeping the request in _www so
        /// ApkDownloadProcess can report progress; on error it stops without writing a file.
        /// </summary>
        IEnumerator DownloadApk(string ver)
        {
            //是否从服务器获取的 apk 版本号,服务器地址映射为 apk 的下载路径,ver 即为服务器的 apk 版本
            string suffix = "?version=" + ver;
            string url = ServerAppFileName + suffix;

            _www = new WWW(url);
            yield return _www;

            if (_www.error != null)
            {
                yield break;
            }

            // 下载完了然后存放
            string file = Interface.Instance.GetExternalStorageDirectory() + "/" + Path.GetFileName(ServerAppFileName);
            File.WriteAllBytes(file, _www.bytes);
            Interface.Instance.Install(file);

            yield return null;

            //调用 APP 升级
            Application.Quit();

        }

        // 获取app当前版本
        public string GetCurVersion()
        {
            // Returns the cached value first; otherwise null when the version file is missing and
            // an empty string when it is empty or cannot be read. Text that is not empty is cached
            // trimmed.
            if (!string.IsNullOrEmpty(_curAppVersion))
                return _curAppVersion;
            string path = Interface.Instance.GetPath(AppVerFileName);
            if (File.Exists(path))
            {
                try
                {
                    string allText = File.ReadAllText(path);
                    if (!string.IsNullOrEmpty(allText))
                    {
                        _curAppVersion = allText.Trim();
                        return allText.Trim();
                    }
                    else
                        return string.Empty;
                }
                catch (Exception e)
                {
                    Debug.LogError(e);
                    return string.Empty;
                }
            }

            return null;
        }

        // 更新App
        public IEnumerator UpdateApp()
        {
            // Marks app updating as done at once, without downloading anything.
            _updateappdone = true;
            yield break;
        }

        // 更新资源
        public IEnumerator UpdateResource()
        {
            _updateState = 1;

            _updateState = 1;
            _downloaddone = false;
            yield return LoadHasUpdateSet();
            LoadOldMd5Table();
            CheckOldMd5File();
            if (!CheckResourceVersion())
            {
                DownloadMd5File();
                DeleteUselessFiles();
                GetDownloadFileList();
                if (!_downloaddone)
                    BeginDownloadResource();
                // wc_DownloadFileCompleted sets _downloaddone after the final md5 check, and this
                // loop waits one frame at a time until it does.
                while (!_downloaddone)
                    yield return null;
            }
            // Also reached when the versions already match, so callers see done and state 3 in
            // either case.
            _downloaddone = true;
            _updateState = 3;
            yield break;
        }

        // 更新资源
        public void BeginDownloadResource()
        {
            // Resets the position and the failure count before fetching the first queued file.
            _curIndex = 0;
            _updateState = 2;
            _urlIndex = 0;
            StartDownload();
        }

        // 开始下载文件
        private void StartDownload()
        {
            // Does nothing once past the end of the list; otherwise it starts one async download,
            // whose completion runs wc_DownloadFileCompleted, which calls back here for the next
            // file.
            if (_curIndex < _downloadList.Count)
            {
                string url = SrcRoot + _downloadList[_curIndex];
                // The file's server md5 goes into the query, so changed content always gets a new
                // URL.
                string suffix = "?version=" + _newMd5Table[_downloadList[_curIndex]].md5;
                url += suffix;

                string path = Interface.Instance.GetPath(_downloadList[_curIndex]);

                // 创建目录
                string dir = Path.GetDirectoryName(path);
                if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir))
                    Directory.CreateDirectory(dir);

                Uri downloadUri = new Uri(url);

                if (File.Exists(path))
                    File.Delete(path);
                client.DownloadFileAsync(downloadUri, path);
            }
        }

        /// <summary>
        /// Adds one entry to the local md5 file without rewriting the rest, with the size field
        /// written as 0.
        /// </summary>
        private void AppendMd5File(string key,string val)
        {
            // 将元数据中的Bundle的md5，追加到文件中
            string path = Interface.Instance.GetPath(Md5FileName);
            try
            {
                using (StreamWriter writer = new StreamWriter(new FileStream(path, FileMode.Append)))
                {
                    writer.WriteLine(key + "," + val + ",0");
                }
            }
            catch (Exception e)
            {
                Debug.LogError(e);
            }
        }


        // 重新下载
        void RetryDownload()
        {
            // Called only after CheckFileMd5 reported files to fetch again; the redownload list
            // becomes the new queue and then starts from its first entry.
            _downloadList.Clear();
            foreach (string file in _redownloadList)
                _downloadList.Add(file);
            _redownloadList.Clear();
            if (_downloadList.Count > 0)
            {
                _curIndex = 0;
                StartDownload();
            }
        }


        /// <summary>
        /// Runs after each async file transfer. A failed request is repeated while retries remain;
        /// otherwise the handler records a success, moves on to the next file, or after the last
        /// file checks md5s and either starts a retry round or saves the results and sets the done
        /// flag.
        /// </summary>
        void wc_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Error != null)
            {

                Debug.Log("wc_DownloadFileCompleted... error = " + e.Error.Message + ", error=" + e.Error + ",index = " + _curIndex);

                // _urlIndex counts failed requests since its last reset. Example from 0: three
                // failures raise it to 1, 2 and 3 and each repeats the same file; the fourth
                // raises it to 4 and moves on.
                ++_urlIndex;
                if (_urlIndex <= _maxUrlIndex)
                {
                    StartDownload();
                    return;
                }
                // Out of tries: the next file starts afresh, and the md5 check below retries this one.
                _urlIndex = 0;
            }
            else
            {
                // Progress and the downloaded set change on transfer success alone; CheckFileMd5
                // later takes the name out again if the content does not match.
                _downloadedSize += _newMd5Table[_downloadList[_curIndex]].size;
                resourcesHasUpdate.Add(_downloadList[_curIndex]);
            }

            // The md5 check runs only after the last file of a round, whether that file arrived or
            // ran out of requests.
            if (_curIndex == _downloadList.Count - 1)                       // 已经最后一个文件
            {
                // When any file is requeued the round restarts. Otherwise files at the retry limit
                // are dropped before saving, and since DownloadAllSuccess is then false the
                // version is not written. The next UpdateResource therefore finds the local
                // version behind the server and, with no old md5 entry, queues those files again.
                if (CheckFileMd5())
                {
                    RetryDownload();
                    return;
                }

                // 对于连续重试多次还不成功的资源, 从服务器表里剔除, 这样客户端在下次启步骤更新流程时不会把资源删除
                // 而是直接加载
                ClearMd5Table(_newMd5Table);

                // 利用服务器的md5表改写本地md5表
                if (_newMd5Table.Count > 0)
                    SaveMd5Table(_newMd5Table);

                // 生成新的已更新列表
                SaveResourceHasUpdateSet(resourcesHasUpdate);

                // 更新已经下完
                _downloaddone = true;

                // 如果所有资源都下载成功了才更新本地版本记录
                if (DownloadAllSuccess())
                {
                    SaveResourceVersion();
                    _localResVer = _resVer;

                    Client.Instance.RefreshVersion(Convert.ToString(_localResVer), Convert.ToString(_resVer));
                }
            }
            else
            {
                // Moves to the next queued file of the same round.
                _curIndex++;
                StartDownload();
            }
        }

        // 清除达到最大重试次数的文件，这次直接加载，例如头像之类的，改动后需下次进游戏才能加载到
        void ClearMd5Table(Dictionary<string, FileInfo> tab)
        {
            // Removes from tab every file whose md5 check has failed MaxRetryNum times.
            foreach (string name in _retryNumTable.Keys)
            {
                if (_retryNumTable[name] >= UpdateManager.MaxRetryNum)
                {
                    tab.Remove(name);
                }
            }
        }

        void wc_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // Percentage of the current file's transfer as reported by WebClient.
            _percent = e.ProgressPercentage;
        }


        // 检测md5是否匹配
        bool CheckFileMd5()
        {
            // Hashes each file of the round and compares it with the server md5; a missing file is
            // compared with an empty hash. Each mismatch raises its retry count and removes the
            // name from resourcesHasUpdate. It returns true when something was requeued, and the
            // round list is cleared either way.
            _redownloadList.Clear();
            foreach (var name in _downloadList)
            {
                // 获取文件md5
                string file = Interface.Instance.GetPath(name);
                string md5 = string.Empty;
                if (File.Exists(file))
                {
                    md5 = MD5Util.ComputeFileHash(file);
                }

                // 文件不匹配, 加入重下列表
                string newMd5 = _newMd5Table[name].md5;
                if (!md5.Equals(newMd5))
                {
                    if (!_retryNumTable.ContainsKey(name))
                    {
                        _retryNumTable.Add(name, 1);
                    }
                    else
                    {
                        _retryNumTable[name]++;
                    }

                    // With MaxRetryNum at 2, a first mismatch gives count 1 and is requeued; a
                    // second gives count 2 and is left for ClearMd5Table and DownloadAllSuccess.
                    if (_retryNumTable[name] < UpdateManager.MaxRetryNum)
                        _redownloadList.Add(name);

                    resourcesHasUpdate.Remove(name);
                }
            }

            _downloadList.Clear();
            if (_redownloadList.Count > 0)
                return true;

            return false;
        }

        bool DownloadAllSuccess()
        {
            // True only when no file reached MaxRetryNum; an empty table counts as success.
            foreach (string name in _retryNumTable.Keys)
            {
                if (_retryNumTable[name] >= UpdateManager.MaxRetryNum)
                {
                    return false;
                }
            }
            return true;
        }

        // 保存资源版本
        private void SaveResourceVersion()
        {
            // Writes _resVer as plain text, which CheckResourceVersion reads back with
            // int.TryParse.
            string path = Interface.Instance.GetPath(ResVersionFileName);
            if (File.Exists(path))
                File.Delete(path);

            try
            {
                using (StreamWriter writer = new StreamWriter(new FileStream(path, FileMode.Create)))
                {
                    writer.Write(_resVer);
                }
            }
            catch (Exception e)
            {
                Debug.LogError(e);
            }
        }

        /// <summary>是否加载完成</summary>
        public bool IsDoneloadDone
        {
            // Also true when nothing needed downloading or the versions already matched.
            get { return _downloaddone; }
        }

        /// <summary>是否更新app</summary>
        public bool IsUpdateAppDone
        {
            get { return _updateappdone; }
        }

        /// <summary>更新状态</summary>
        public int UpdateState
        {
            // 1, 2 or 3 as set by UpdateResource and BeginDownloadResource, or 0 before the first
            // run.
            get { return _updateState; }
        }

        // 获取下载进度
        public float DownloadProgress
        {
            get
            {
                // With nothing queued, or only entries without sizes, the total is 0 and progress
                // reports complete. Example: 30 of 120 gives 0.25.
                if (_totalDownloadSize == 0)
                    return 1f;

                return (float)_downloadedSize / (float)_totalDownloadSize;

            }
        }

        /// <summary>
        /// Clears every table and disposes the shared WebClient that all requests and downloads
        /// here use, so it belongs after updating has finished.
        /// </summary>
        public void Realese()
        {
            _oldMd5Table.Clear();
            _newMd5Table.Clear();
            _downloadList.Clear();
            _retryNumTable.Clear();
            _redownloadList.Clear();
            client.Dispose();
        }

        /// <summary>apk进度</summary>
        public float ApkDownloadProcess
        {
            get
            {
                // Progress of the package download, or 0 before DownloadApk has started one.
                if (_www != null)
                    return _www.progress;
                return 0;
            }
        }

        /// <summary>
        /// Private, so the static instance is the only one, and the completion handler is attached
        /// to its client exactly once.
        /// </summary>
        UpdateManager()
        {
            client.DownloadFileCompleted += wc_DownloadFileCompleted;
        }
    }
}
