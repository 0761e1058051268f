using System;
using System.Collections.Generic;
using UnityEngine;
using UObject = UnityEngine.Object;
using Game.lua;

namespace Game
{
    class ResourceLoadTask
    {
        public uint Id;
        public List<uint> ParentTaskIds;
        public int LoadType;
        public string Path;
        /// <summary>
        /// Action is a multicast delegate, so several callbacks can be combined in this one field.
        /// </summary>
        public Action<UObject> Actions;

        public List<string> Dependencies;
        public int LoadedDependenciesCount;
    }

    class CachedResource
    {
        public UObject Obj;
        public float LastUseTime;
    }
}
