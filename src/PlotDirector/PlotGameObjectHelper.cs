/*
 * Resolves GameObjects from slash-separated hierarchy paths, builds such paths back from an
 * object, and starts loading a model asset by name. GetGameObjectFullName produces the root-first
 * form that FindGameObject accepts, and CreateGameObject looks names up in the PlotAssets model
 * table.
 */
using UnityEngine;

namespace PlotDirector
{
    /// <summary>
    /// Plot对物体创建删除方法的封装
    /// </summary>
    public class PlotGameObjectHelper
    {

        /// <summary>
        /// 查找物体
        /// </summary>
        /// <param name="fullname"></param>
        /// <returns></returns>
        public static GameObject FindGameObject(string fullname)
        {
            {

                GameObject gameObject = GameObject.Find(fullname);
                if (gameObject != null)
                {
                    return gameObject;
                }


                // Fallback for paths GameObject.Find misses: "Root/Arm/Hand" is split at the first
                // slash into "Root" and "Arm/Hand", and the rest is looked up under the root with
                // Transform.Find.
                if (fullname.Contains("/"))
                {
                    string rootName = fullname.Substring(0, fullname.IndexOf("/", System.StringComparison.Ordinal));
                    string childPath = fullname.Substring(fullname.IndexOf("/", System.StringComparison.Ordinal) + 1);
                    GameObject parent = GameObject.Find(rootName);
                    if (parent != null)
                    {
                        Transform child = parent.transform.Find(childPath);
                        if (child != null)
                        {
                            return child.gameObject;
                        }
                    }
                }
            }
    
            return null;

        }

        /// <summary>
        /// 获取从Root目录下物体的全名
        /// </summary>
        /// <param name="gameObject"></param>
        /// <returns></returns>
        public static string GetGameObjectFullName(GameObject gameObject)
        {
            if (gameObject == null)
            {
                return string.Empty;
            }

            string fullName = gameObject.name;
            Transform transform = gameObject.transform;
            // Walks up to the scene root, prefixing each parent's name: Hand under Arm under Root
            // gives "Root/Arm/Hand".
            while (transform.parent != null)
            {
                transform = transform.parent;
                fullName = transform.name + "/" + fullName;
            }
            return fullName;
        }

        /// <summary>
        /// 创建物体
        /// </summary>
        /// <param name="name"></param>
        /// <param name="action"></param>
        public static void CreateGameObject(string name,System.Action<Object> action)
        {
            if (!string.IsNullOrEmpty(name))
            {
                // A name absent from the model table throws KeyNotFoundException; the load task
                // gets the asset's bundle Path and is handed action.
                PlotAssets.AssetInfo info = PlotAssets.Instance.plotAssets[PlotAssets.AssetInfo.AssetType.Model][name];
                Game.ResourceManager.Instance.AddTask(info.Path, action, (int)Game.ResourceLoadType.LoadBundleFromWWW);
            }

        }
    }
}
