/*
 * Loads the plot asset table from csv config and sorts its entries into per-type lookup tables
 * keyed by config key. The singleton constructor runs LoadAssets, so the first PlotAssets.Instance
 * access reads the config, and ReLoad repeats it. Entries of asset type 0 or 2 become
 * AssetModelInfo only when the model table has their path, type 1 entries become AssetAudioInfo,
 * and others are skipped. Check runs the same model lookup but returns the failures as messages
 * instead of logging them.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using System;

namespace PlotDirector
{
    /// <summary>
    /// Plot的资源系统
    /// </summary>
    public class PlotAssets : PlotSingleton<PlotAssets>
    {
        [Serializable]
        public class AssetInfo:UnityEngine.Object
        {
            public enum AssetType
            {
                Model,
                Audio,
                Animator
            }

            [PlotVariable]
            public AssetType assetType;
            [PlotVariable]
            public string indexName = string.Empty;

            public string detailType = string.Empty;
            [PlotVariable]
            public string virtualPath = string.Empty;

            public string virtualPath2 = string.Empty;

            public string introduction = string.Empty;
            /// <summary>
            /// The base auto-property keeps its default null; the subclasses override the getter to
            /// build the path from virtualPath2.
            /// </summary>
            public virtual string Path { get; private set; }

            public string prefabPath = string.Empty;

            public string prefabPath2 = string.Empty;


            public bool extraPrefab = false;

            public virtual string EditPath { get; private set; }

            public int modeltype = 0;

            public override string ToString()
            {
                return "[indexName]:" + this.indexName + "[virtualPath]:" + this.virtualPath;
            }
        }

        public class AssetModelInfo : AssetInfo
        {
            public override string Path
            {
                get
                {
                    // Example: detailType "character" with virtualPath2 "a01" gives
                    // "character/c_a01.bundle"; any other detailType gives "sfx/s_a01.bundle".
                    if (this.detailType == "character")
                    {
                        return "character/c_" + this.virtualPath2 + ".bundle";
                    }
                    else 
                    {
                        return "sfx/s_" + this.virtualPath2 + ".bundle";
                    }
                }
            }

            /// <summary>
            /// Model entries edit through their prefab path; audio entries keep the base EditPath.
            /// </summary>
            public override string EditPath { get { return this.prefabPath; } }

            public override string ToString()
            {
                return base.ToString() + "[Path]:" + this.Path;
            }
        }

        public class AssetAudioInfo : AssetInfo
        {
            public override string Path
            {
                get
                {
                    return this.virtualPath2;
                }

            }

            public override string ToString()
            {
                return base.ToString() + "[Path]:" + this.Path;
            }
        }


        Dictionary<AssetInfo.AssetType, Dictionary<string, AssetInfo>> _plotAssets;

        public Dictionary<AssetInfo.AssetType, Dictionary<string, AssetInfo>> plotAssets
        {
            get
            {
                // Built on first access with only the Model and Audio keys, so indexing the
                // Animator key throws KeyNotFoundException.
                if (_plotAssets == null)
                {
                    _plotAssets = new Dictionary<AssetInfo.AssetType, Dictionary<string, AssetInfo>>();
                    _plotAssets.Add(AssetInfo.AssetType.Model, new Dictionary<string, AssetInfo>());
                    _plotAssets.Add(AssetInfo.AssetType.Audio, new Dictionary<string, AssetInfo>());
                }
                return _plotAssets;
            }
        }
     
        public PlotAssets()
        {
            LoadAssets();
        }

        public void ReLoad()
        {
            this.LoadAssets();
        }

        public List<string> Check()
        {
            List<string> errstr = new List<string>();
            // Returns an empty list when every model or animation entry resolves in the model
            // table; each miss adds one rich-text line.
            foreach (var a in cfg.CfgMgr.plotassets)
            {
                if (a.Value.assettype == 0 || a.Value.assettype == 2)//model and animtionclip
                {
                    if (!cfg.CfgMgr.model.ContainsKey(a.Value.path))
                    {
                        errstr.Add("<color=yellow>资源配置错误：[Key]" + a.Key.ToString() + " [path]" + a.Value.path + "</color>");
                    }
                }
            }
            return errstr;
        }

        void LoadAssets()
        {
          
            // The config directory has to be set before Load and is resolved relative to the
            // project's data folder.
            cfg.CfgMgr.DataDir.Dir = Application.dataPath + "/../../GameWindows4.2.0/Data/config/csv";
            cfg.CfgMgr.Load();


            // Clearing first lets ReLoad add the same keys again, since Add throws on a key that
            // is already present.
            plotAssets[AssetInfo.AssetType.Model].Clear();
            plotAssets[AssetInfo.AssetType.Audio].Clear();


            foreach (var a in cfg.CfgMgr.plotassets)
            {
                if (a.Value.assettype == 0 || a.Value.assettype == 2)//model and animtionclip
                {
           

                    // Entries whose path has no row in the model table are logged and left out of
                    // the lookup.
                    if (cfg.CfgMgr.model.ContainsKey(a.Value.path))
                    {
                        // virtualPath2 and modeltype come from the model row named by the entry's
                        // path; prefabPath prefixes "Assets/" and turns backslashes into slashes,
                        // so "fx\a.prefab" becomes "Assets/fx/a.prefab", and prefabPath2 is filled
                        // only when extraasset is set.
                        plotAssets[AssetInfo.AssetType.Model].Add(a.Key, new AssetModelInfo()
                        {
                            indexName = a.Value.index,
                            assetType = AssetInfo.AssetType.Model,
                            detailType = a.Value.detailtype,
                            virtualPath = a.Value.path,
                            virtualPath2 = cfg.CfgMgr.model[a.Value.path].modelpath,
                            modeltype = cfg.CfgMgr.model[a.Value.path].modeltype,
                            extraPrefab = a.Value.extraasset,
                            prefabPath = "Assets/" + a.Value.assetpath.Replace("\\", "/"),
                            prefabPath2 = a.Value.extraasset ? "Assets/" + a.Value.assetpath2.Replace("\\", "/") : string.Empty,
                            introduction = a.Value.introduction
                        });
                    }
                    else
                    {
                         Debug.LogError("<color=yellow>资源配置错误：[Key]" + a.Key.ToString() + " [path]" + a.Value.path + "</color>");
                    }
               
                }
                else if (a.Value.assettype == 1) //sound
                {
                    // Audio entries skip the model lookup and use the configured path for both
                    // virtual paths, so their Path is that same string.
                    plotAssets[AssetInfo.AssetType.Audio].Add(a.Key,new AssetAudioInfo()
                    {
                        indexName = a.Value.index,
                        assetType = AssetInfo.AssetType.Audio,
                        detailType = a.Value.detailtype,
                        virtualPath = a.Value.path,
                        virtualPath2 = a.Value.path,
                        modeltype = 0,
                        introduction = a.Value.introduction
                    });
                }
            }

        }


    }
}
