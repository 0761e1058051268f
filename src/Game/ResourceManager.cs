/*
 * Queues asset loads by path and drives them from Update, which must be called every frame for
 * anything to progress. AddTask puts a task in the waiting list. Update serves it from the cache
 * if it can; otherwise it starts or joins a WWW download for the task's path and moves the task to
 * the loading list. Finished downloads go through Finish, which takes the bundle's main asset,
 * caches it and calls each task's callback, passing null on failure. Cleanup drops cache entries
 * by last use time, and Release abandons everything in flight.
 */
using System;
using System.Collections.Generic;
using System.IO;
using LuaInterface;
using UnityEngine;
using UObject = UnityEngine.Object;
using Game.lua;

namespace Game
{
    /// <summary>
    /// One request; LoadType holds ResourceLoadType bit flags, and Actions is called once with the
    /// loaded object or null.
    /// </summary>
    class ResourceLoadTask
    {
        public uint Id;
        public List<uint> ParentTaskIds;
        public int LoadType;
        public string Path;
        public Action<UObject> Actions;

        public List<string> Dependencies;
        public int LoadedDependenciesCount;
    }

    /// <summary>
    /// Cache entry; LastUseTime uses Time.realtimeSinceStartup and is refreshed on every cache hit.
    /// </summary>
    class CachedResource
    {
        public UObject Obj;
        public float LastUseTime;
    }

    /// <summary>
    /// Loads assets by path relative to the data folder, at most MaxTaskCount at a time (Immediate
    /// tasks don't wait). Tasks for the same path share one load; loaded objects stay in the cache
    /// with their last use time until a cleanup releases them (Persistent ones stay).
    /// </summary>
    public class ResourceManager
    {
        public static readonly ResourceManager Instance = new ResourceManager();

        /// <summary>CleanupMemoryInterval releases what was not used for this many seconds.</summary>
        const float CacheKeepSeconds = 60f;

        /// <summary>
        /// Pre-incremented in AddTask, so ids start at 1.
        /// </summary>
        uint _lastTaskId;
        readonly List<ResourceLoadTask> _waitingTasks = new List<ResourceLoadTask>();
        readonly List<ResourceLoadTask> _loadingTasks = new List<ResourceLoadTask>();
        /// <summary>
        /// One WWW per path, shared by every loading task for it; its count is what MaxTaskCount
        /// limits.
        /// </summary>
        readonly Dictionary<string, WWW> _loading = new Dictionary<string, WWW>();
        readonly Dictionary<string, CachedResource> _cache = new Dictionary<string, CachedResource>();
        /// <summary>
        /// Paths ever requested with the Persistent flag; Cleanup skips them and only Release
        /// empties the set.
        /// </summary>
        readonly HashSet<string> _persistent = new HashSet<string>();

        public int MaxTaskCount { get; set; }
        public bool IsPreLoadDone { get; private set; }

        ResourceManager()
        {
            MaxTaskCount = 5;
        }

        public static string GetPath(string relativePath)
        {
            return Game.Platform.Interface.Instance.GetPath(relativePath);
        }

        public static string GetBundlePath(string relativePath)
        {
            return Game.Platform.Interface.Instance.GetBundlePath(relativePath);
        }

        /// <summary>Nothing is preloaded: the code names no preload list.</summary>
        public void Init()
        {
            IsPreLoadDone = true;
        }

        public uint AddTask(string path, Action<UObject> cb)
        {
            return AddTask(path, cb, (int)ResourceLoadType.Default);
        }

        public uint AddTask(string path, Action<UObject> cb, int loadType)
        {
            ResourceLoadTask task = new ResourceLoadTask { Id = ++_lastTaskId, Path = path, LoadType = loadType, Actions = cb };
            _waitingTasks.Add(task);
            return task.Id;
        }

        public uint AddTaskAvatar(string path, Action<UObject> cb)
        {
            return AddTask(path, cb, (int)ResourceLoadType.LoadBundleFromWWW);
        }

        /// <summary>
        /// True while the task is waiting or loading; false after its callback ran, after
        /// RemoveTask, or for an id never issued.
        /// </summary>
        public bool IsLoading(uint id)
        {
            return null != FindTask(id);
        }

        /// <summary>Drops the task: its callback never fires. cb is not matched: the callers pass a new delegate.</summary>
        public void RemoveTask(uint id, Action<UObject> cb)
        {
            ResourceLoadTask task = FindTask(id);
            if (null == task)
                return;
            _waitingTasks.Remove(task);
            // Removing a task that is already loading leaves its WWW running, and the result is
            // still cached for later requests.
            _loadingTasks.Remove(task);
        }

        ResourceLoadTask FindTask(uint id)
        {
            ResourceLoadTask task = _waitingTasks.Find(t => t.Id == id);
            return task ?? _loadingTasks.Find(t => t.Id == id);
        }

        public void Update()
        {
            // i only advances when a task stays waiting; RemoveAt shifts the next task into slot
            // i.
            for (int i = 0; i < _waitingTasks.Count; )
            {
                ResourceLoadTask task = _waitingTasks[i];
                if (0 != (task.LoadType & (int)ResourceLoadType.Persistent))
                    _persistent.Add(task.Path);
                CachedResource cached;
                // A destroyed object (an evicted sound) counts as not cached: the path loads again.
                if (_cache.TryGetValue(task.Path, out cached) && null != cached.Obj)
                {
                    _waitingTasks.RemoveAt(i);
                    cached.LastUseTime = Time.realtimeSinceStartup;
                    if (null != task.Actions)
                        task.Actions(cached.Obj);
                    continue;
                }
                // A task for a path that is already downloading joins it without counting against
                // the limit. Example with MaxTaskCount 5 and five paths in flight: a sixth path
                // waits for a later frame unless flagged Immediate, while another task for one of
                // the five moves on at once.
                if (!_loading.ContainsKey(task.Path))
                {
                    if (_loading.Count >= MaxTaskCount && 0 == (task.LoadType & (int)ResourceLoadType.Immediate))
                    {
                        i++;
                        continue;
                    }
                    bool www = 0 != (task.LoadType & (int)ResourceLoadType.LoadBundleFromWWW);
                    _loading[task.Path] = new WWW(www ? GetBundlePath(task.Path) : "file://" + GetPath(task.Path));
                }
                _waitingTasks.RemoveAt(i);
                _loadingTasks.Add(task);
            }

            // Keys are gathered first because Finish removes from _loading, and changing a
            // Dictionary while iterating it throws.
            List<string> done = new List<string>();
            foreach (KeyValuePair<string, WWW> kv in _loading)
            {
                if (kv.Value.isDone)
                    done.Add(kv.Key);
            }
            foreach (string path in done)
            {
                Finish(path);
            }
        }

        void Finish(string path)
        {
            WWW www = _loading[path];
            _loading.Remove(path);
            List<ResourceLoadTask> tasks = _loadingTasks.FindAll(t => t.Path == path);
            _loadingTasks.RemoveAll(t => t.Path == path);

            // Stays null on a download error or when the response holds no asset bundle; then
            // nothing is cached and every callback gets null.
            UObject obj = null;
            if (string.IsNullOrEmpty(www.error))
            {
                AssetBundle bundle = www.assetBundle;
                if (null != bundle)
                {
                    // A bundle that names no main asset is handed over itself.
                    obj = null != bundle.mainAsset ? bundle.mainAsset : bundle;
                    // If any task for this path asked for UnLoad, the bundle's own data is freed
                    // with Unload(false), which keeps already loaded objects alive.
                    if (tasks.Exists(t => 0 != (t.LoadType & (int)ResourceLoadType.UnLoad)))
                        bundle.Unload(false);
                }
            }
            else
            {
                Debug.LogError("[ResourceManager] load " + path + " failed: " + www.error);
            }
            www.Dispose();

            // Caching before the callbacks means a callback that requests the same path again gets
            // a cache hit on the next Update.
            if (null != obj)
                _cache[path] = new CachedResource { Obj = obj, LastUseTime = Time.realtimeSinceStartup };
            foreach (ResourceLoadTask task in tasks)
            {
                if (null != task.Actions)
                    task.Actions(obj);
            }
        }

        /// <summary>
        /// Hands the chat photo files (big and small, as OpenAlbum names them, under the write
        /// path) to func as byte buffers; a missing file is passed as nil.
        /// </summary>
        public void LoadPhotoOctets(string fileNameBig, string fileNameSmall, LuaFunction func)
        {
            func.Call(ReadPhoto(fileNameBig), ReadPhoto(fileNameSmall));
        }

        static LuaStringBuffer ReadPhoto(string fileName)
        {
            string path = Game.Platform.Interface.Instance.GetWritePath(fileName);
            return File.Exists(path) ? new LuaStringBuffer(File.ReadAllBytes(path)) : null;
        }

        public void CleanupMemoryInterval()
        {
            // Example: at 300 seconds since startup the threshold is 240, so an entry last used at
            // 250 stays and one used at 200 goes.
            Cleanup(Time.realtimeSinceStartup - CacheKeepSeconds);
        }

        public void CleanupMemoryNow()
        {
            // float.MaxValue makes every non-persistent entry count as stale.
            Cleanup(float.MaxValue);
        }

        /// <summary>
        /// Removal only drops the cache's references; Resources.UnloadUnusedAssets then frees
        /// assets nothing else refers to. Stale keys are collected first because the dictionary
        /// can't change during iteration.
        /// </summary>
        void Cleanup(float usedBefore)
        {
            List<string> unused = new List<string>();
            foreach (KeyValuePair<string, CachedResource> kv in _cache)
            {
                if (kv.Value.LastUseTime < usedBefore && !_persistent.Contains(kv.Key))
                    unused.Add(kv.Key);
            }
            foreach (string path in unused)
            {
                _cache.Remove(path);
            }
            Resources.UnloadUnusedAssets();
        }

        /// <summary>
        /// Disposes in-flight downloads and clears the task lists, the cache and the persistent
        /// set; callbacks of pending tasks never fire.
        /// </summary>
        public void Release()
        {
            foreach (WWW www in _loading.Values)
            {
                www.Dispose();
            }
            _loading.Clear();
            _waitingTasks.Clear();
            _loadingTasks.Clear();
            _cache.Clear();
            _persistent.Clear();
        }
    }
}
