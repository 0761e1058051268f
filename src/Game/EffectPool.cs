/*
 * Caches created effect GameObjects for each resource path so they can be reused instead of
 * created again. EffectPool is a static map from path to EffectPoolItem; once it holds
 * MaxPoolCount paths, it evicts the inactive pool with the oldest lastTriggerTime. Each
 * EffectPoolItem keeps an inactive template clone at index 0 that is only copied, plus the
 * instances it hands out. Trigger1GameObject returns an inactive instance, grows the list up to
 * five entries, or reuses an instance in rotation. Callers register an effect with CacheAddEffect
 * and fetch it with CacheGetEffectByPath, which resets the object's transform before returning it.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using System;

namespace Game
{
    public class EffectPool
    {
        //单种特效的缓存资源池大小，场景比较简单的不用调大
        static readonly int MaxPoolCount = 10;
        /// <summary>
        /// This map is static, so every caller shares it for the life of the process, and the
        /// pooled objects are marked DontDestroyOnLoad, so they survive scene loads.
        /// </summary>
        static Dictionary<string, EffectPoolItem> CachedEffectOBJ = new Dictionary<string, EffectPoolItem>();


        static public GameObject CacheGetEffectByPath(string EffectPath, Vector3 BornPos)
        {
            //没有存储
            if (!CachedEffectOBJ.ContainsKey(EffectPath)) { return null; }
            //EffectPoolItem
            EffectPoolItem _effPoolItem = CachedEffectOBJ.Get(EffectPath);
            // A null entry is removed so that later calls simply miss.
            if (null == _effPoolItem) { CachedEffectOBJ.Remove(EffectPath); return null; }
            GameObject returnObj = _effPoolItem.Trigger1GameObject();
            // Null means the pool is empty, or its template is gone while all instances are busy.
            // The whole pool for this path is then destroyed and removed, so the caller has to
            // create the effect again and call CacheAddEffect.
            if (null == returnObj)
            {
                _effPoolItem.DestroyEffectPool();
                CachedEffectOBJ.Remove(EffectPath);
                return null;
            }
            else
            {
                //返回之前需要把EffectPool中存储的对象做一些初始化 避免表现不正确
                returnObj.transform.parent = null;
                // The parent was cleared first, so the local position and rotation set here are
                // world values.
                returnObj.transform.localPosition = BornPos;
                returnObj.transform.localRotation = Quaternion.identity;
                returnObj.transform.localScale = Vector3.one;

                return returnObj;
            }

        }

        //距离上一次使用此资源过去了几秒?
        static public float LastTimeCacheThisResource(string Path)
        {
            if (CachedEffectOBJ.ContainsKey(Path))
            {
                EffectPoolItem _item = CachedEffectOBJ.Get(Path);
                // Seconds since the last Add1Effect or Trigger1GameObject on this path; an unknown
                // path gives float.MaxValue.
                return Time.time - _item.lastTriggerTime;
            }
            else
            {
                return float.MaxValue;
            }
        }

        static public void CacheAddEffect(string EffectPath, GameObject go)
        {
            // Adding a path that is already present destroys the old pool and its objects instead
            // of merging, so the new object becomes the only source.
            if (CachedEffectOBJ.ContainsKey(EffectPath))
            {
                EffectPoolItem oldPool = CachedEffectOBJ.Get(EffectPath);
                oldPool.DestroyEffectPool();
                CachedEffectOBJ.Remove(EffectPath);
            }

            //钱如果池里的东西过多 则删除池中目前最长时间未使用的特效
            if (CachedEffectOBJ.Count >= MaxPoolCount)
            {
                float LongestStageTime = float.MaxValue;
                string LongestStageKey = string.Empty;
                EffectPoolItem LongestUnUsePool = null;
                foreach (var item in CachedEffectOBJ)
                {
                    // Only pools with no active instance are candidates. If every pool is playing
                    // something, nothing is removed and the map grows past MaxPoolCount.
                    if (item.Value.lastTriggerTime < LongestStageTime && false == item.Value.IsActiveCurrent())
                    {
                        LongestStageKey = item.Key;
                        LongestUnUsePool = item.Value;
                        LongestStageTime = item.Value.lastTriggerTime;
                    }
                }
                if (null != LongestUnUsePool)
                {
                    LongestUnUsePool.DestroyEffectPool();
                    CachedEffectOBJ.Remove(LongestStageKey);
                }
            }

            EffectPoolItem newPool = new EffectPoolItem();
            newPool.Add1Effect(go);
            // The key cannot already be present at this point, because an existing entry was
            // removed above, so Add does not throw.
            CachedEffectOBJ.Add(EffectPath, newPool);
        }

        static public void HideAllCachedEffect()
        {
            foreach (var item in CachedEffectOBJ)
            {
                if (null != item.Value)
                {
                    item.Value.HideEffect();
                }
            }
        }

        static public void CacheClearAllCachedEffect()
        {
            foreach (var item in CachedEffectOBJ)
            {
                if (null != item.Value)
                {
                    item.Value.DestroyEffectPool();
                }
            }
            CachedEffectOBJ.Clear();
        }

    }

    /// <summary>
    /// Holds a template clone at index 0 followed by instances to hand out. lastTriggger keeps the
    /// index returned most recently, so the rotation in Trigger1GameObject carries on from there.
    /// </summary>
    class EffectPoolItem
    {
        /// <summary>
        /// This is the list length including the template, so at most four instances play before
        /// older ones are reused.
        /// </summary>
        static readonly int EffectCountPerPoolMax = 5;
        static readonly int EffectCountPerPool = 2;
        List<GameObject> _EffectList = new List<GameObject>();//_EffectList[0]永远禁用
        int lastTriggger = 0;
        public float lastTriggerTime = 0;

        public GameObject Clone(GameObject go)
        {
            GameObject newObj = go.Clone();
            // The clone survives scene loads, matching the static lifetime of the cache.
            GameObject.DontDestroyOnLoad(newObj);
            return newObj;
        }

        public bool IsActiveCurrent()
        {
            for (int i = 0; i != _EffectList.Count; ++i)
            {
                if (null != _EffectList[i] && true == _EffectList[i].activeSelf)
                {
                    return true;
                }
            }
            return false;
        }

        public void Add1Effect(GameObject go)
        {
            if (null == _EffectList)
            {
                _EffectList = new List<GameObject>();
            }
            else
            {
                DestroyEffectPool();//避免_EffectList有垃圾数据时 产生垃圾隐患
            }
            GameObject newObj = Clone(go);//保证池里的EffectPool是从刚刚生成出来的对象克隆的 防止效果触发多次后池里的东西和最初始的东西有区别
            newObj.SetActive(false);//池里的资源 为了防止效果出错可能是默认active的 现在强制默认关闭
            // The caller's own object goes in at index 1 as the first instance to hand out, so
            // after this call the list holds two entries.
            _EffectList.Add(newObj);
            _EffectList.Add(go);
            for (int i = EffectCountPerPool; i < EffectCountPerPool; ++i)
            {
                GameObject add = Clone(go);
                add.SetActive(false);
                _EffectList.Add(add);
            }
            // Counting the add as a use gives a new pool the latest time, so eviction in
            // CacheAddEffect prefers older pools over it.
            lastTriggerTime = Time.time;
        }

        public void HideEffect()
        {
            for (int i = 0; i != _EffectList.Count; ++i)
            {
                if (null != _EffectList[i])
                {
                    _EffectList[i].SetActive(false);
                }
            }
        }

        public void DestroyEffectPool()
        {
            for (int i = 0; i < _EffectList.Count; ++i)
            {
                // The template is destroyed too, so this item yields nothing until Add1Effect is
                // called again.
                GameObject.Destroy(_EffectList[i]);
            }
            _EffectList.Clear();
        }

        public GameObject Trigger1GameObject()
        {
            if (null == _EffectList || 0 == _EffectList.Count)
            {
                return null;
            }
            lastTriggerTime = Time.time;

            bool bfoundthetriggered = false;
            for (int i = 1; i < _EffectList.Count; ++i)//基础的特效在TriggerList中永远不会用到 只是为了产生新的资源，不能做上一次上一次的trrigger
            {
                if (null != _EffectList[i] && false == _EffectList[i].activeSelf)//特效克隆起来后 克隆对象能直接拿到根节点激活效果，之前的做法是添加被动的脚本来激活资源，现在的脚本配置是default inactive的 所以用激活状态来判断即可
                {
                    bfoundthetriggered = true;
                    lastTriggger = i;
                    break;
                }
            }
            //能找到
            if (bfoundthetriggered)
            {
                return _EffectList[lastTriggger];
            }
            //找不到 说明所有特效都在播放中
            else
            {
                //扩充池资源数量
                if (_EffectList.Count < EffectCountPerPoolMax)
                {
                    // Growing the list copies the template; if the template was destroyed, null is
                    // returned and CacheGetEffectByPath drops the whole pool.
                    if (null == _EffectList[0])
                    {
                        return null;
                    }

                    GameObject add = Clone(_EffectList[0]);
                    add.SetActive(false);
                    _EffectList.Add(add);
                    lastTriggger = _EffectList.Count - 1;
                }
                //覆盖池里的旧资源
                else
                {
                    // Example with five entries: after index 4, (4+1)%5 = 0 is bumped to 1, so
                    // reuse cycles through 1, 2, 3, 4. The object returned may still be playing.
                    lastTriggger = (++lastTriggger) % EffectCountPerPoolMax;//0是原始资源 不能被覆盖
                    if (0 == lastTriggger)
                        lastTriggger = 1;
                }
                return _EffectList[lastTriggger];
            }

        }

    }
}//namespace Game
