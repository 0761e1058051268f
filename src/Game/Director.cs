/*
 * Provides one scene-wide director component on a GameObject named "PlotDirector", found or
 * created on demand, that front-ends the plot system. It keeps a name-keyed cache of LuaCutscene
 * children, re-creating any whose objects were destroyed. Playback control and time/state queries
 * are forwarded to functions of a Lua tool table that is loaded lazily. The audio helpers attach
 * new sound sources to whichever cached cutscene is currently in Play state.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using PlotDirector;
using LuaInterface;

namespace Game
{
    public class Director : MonoBehaviour
    {
        public static Director _instance = null;
        public static Director Instance
        {
            // Each access searches the scene by name instead of trusting the cached field, so a
            // destroyed director is replaced on the next access. If the named object exists
            // without a Director, GetInst returns null and Create reuses that object and adds the
            // component. GameObject.Find only sees active objects, so an inactive "PlotDirector"
            // object leads Create to make a second one.
            get { var dir = GetInst(); return dir != null ? dir : (_instance = Create()); }
        }

        private static Director GetInst()
        {
            var pe = GameObject.Find("PlotDirector");
            // Overwrites the static field on every call, including with null when no object is
            // found.
            _instance = (pe == null) ? null : pe.GetComponent<Director>();
            return _instance;
        }

        private static Director Create()
        {
            var pe = GameObject.Find("PlotDirector") ?? new GameObject("PlotDirector");
            var dir = pe.GetComponent<Director>();
            if (dir == null) dir = pe.AddComponent<Director>();
            return dir;
        }

        public Camera GetCamera()
        {
            return Camera.main;
        }

        /// <summary>
        /// Cache of cutscenes keyed by their Title; see CutsceneBuffer for how stale entries are
        /// handled.
        /// </summary>
        private CutsceneBuffer cutscenes = new CutsceneBuffer();

        /// <summary>
        /// Returns the cached cutscene or creates one, whereas GetCutscene below only looks up and
        /// returns null for unknown names.
        /// </summary>
        public LuaCutscene CutsceneLoad(string name)
        {
            return cutscenes.GetCutscene(name);
        }

        public LuaCutscene GetCutscene(string name)
        {
            return cutscenes.Get(name);
        }

        public LuaCutscene GetCurrentCutscene()
        {
            // Null when no cached cutscene has PlayState Play; the audio methods below depend on
            // this result.
            return cutscenes.GetCurrent();
        }

        #region Lua

        private LuaTable _directorTool = null;
        public LuaTable directorTool
        {
            get
            {
                // A script whose first return value is not a LuaTable leaves the field null, so
                // the file is run again on the next access.
                if (_directorTool == null)
                {
                    _directorTool = LuaScriptMgr.Instance.lua.DoFile("plot.tool.tool")[0] as LuaTable;
                }
                return _directorTool;
            }
        }

        public void CutscenePlay(string name, LuaFunction actionStart = null, LuaFunction actionEnd = null)
        {
            LuaFunction fun = directorTool["PlayCutscene"] as LuaFunction;
            // Only the name reaches the Lua side here; Pause and Stop call their Lua functions
            // with no arguments, so which cutscene they affect is decided in Lua.
            fun.Call(name);
        }

        public void CutscenePause(string name)
        {
            LuaFunction fun = directorTool["PauseCutscene"] as LuaFunction;
            fun.Call();
        }

        public void CutsceneStop(string name)
        {
            LuaFunction fun = directorTool["StopCutscene"] as LuaFunction;
            fun.Call();
        }

        public void CutsceneSample(string name, float time, int mode = 1)
        {
        }

        public float GetCurrentTime(string name)
        {
            LuaFunction fun = directorTool["GetCutsceneTime"] as LuaFunction;
            var time = fun.Call()[0];
            // Lua numbers arrive boxed as double, which must be unboxed as double before
            // narrowing, since a direct (float) unbox would throw InvalidCastException; a nil
            // result reads as 0.
            return time == null ? 0 : (float)(double)time;
        }

        public PlotCutscene.PlayStateType GetCurrentState(string name)
        {
            LuaFunction fun = directorTool["GetCutsceneState"] as LuaFunction;
            var state = fun.Call()[0];
            // Maps Lua codes to states: 1 is Play, 2 is Pause, and anything else, including nil
            // (0), is Stop. For example, 2.0 becomes 2 and returns Pause.
            var result = state == null ? 0 : (int)(double)state;
            if (result == 1)
            {
                return PlotCutscene.PlayStateType.Play;
            }
            else if (result == 2)
            {
                return PlotCutscene.PlayStateType.Pause;

            }
            return PlotCutscene.PlayStateType.Stop;
        }
        #endregion

        #region Audio
        public PlotAudioSource PlayBackMusic(string name, bool loop, float startTime)
        {
            // Requires a cutscene in Play state: otherwise this is null and AudioPlay dereferences
            // it when parenting the new source.
            LuaCutscene cutscene = GetCurrentCutscene();
            // Background music uses the Stream path (a WWW download), while the 2D and 3D sound
            // methods below use Delay (a ResourceManager task); 2D sounds pass the origin because
            // their position follows the camera.
            return PlotAudioManager.AudioPlay(cutscene, name, false, PlotAudioSource.LoadMode.Stream, Vector3.zero, loop, startTime);
        }

        public PlotAudioSource Play2DSound(string name, bool loop, float startTime)
        {
            LuaCutscene cutscene = GetCurrentCutscene();
            return PlotAudioManager.AudioPlay(cutscene, name, false, PlotAudioSource.LoadMode.Delay, Vector3.zero, loop, startTime);
        }

        public PlotAudioSource Play3DSound(string name, Vector3 position, bool loop, float startTime)
        {
            LuaCutscene cutscene = GetCurrentCutscene();
            return PlotAudioManager.AudioPlay(cutscene, name, true, PlotAudioSource.LoadMode.Delay, position, loop, startTime);
        }
        #endregion

        public GameObject FindGameObject(string fullname)
        {
            return PlotGameObjectManager.FindGameObject(fullname);
        }

        /// <summary>
        /// Stale entries, whose Unity objects were destroyed, are detected and replaced only by
        /// GetCutscene.
        /// </summary>
        private class CutsceneBuffer {
            private Dictionary<string,LuaCutscene> cutsceneDict = new Dictionary<string, LuaCutscene>();

            public LuaCutscene Add(string name) 
            {
                // Creating the object with the component type attached enables it at once, so
                // LuaCutscene.OnEnable runs LoadFunction here, which also reparents it under the
                // director.
                var go = new GameObject(name, new System.Type[]{typeof(LuaCutscene)});
                go.transform.parent = Director.Instance.gameObject.transform;
                LuaCutscene cutscene = go.GetComponent<LuaCutscene>();
                // Keyed by Title rather than by the requested name. GetCutscene and AddCutscene
                // then index by name, so the two must match or the lookup throws
                // KeyNotFoundException; a duplicate Title makes Dictionary.Add throw.
                cutsceneDict.Add(cutscene.Title, cutscene);
                return cutscene;
            }

            public LuaCutscene Get(string name)
            {
                if (cutsceneDict.ContainsKey(name))
                {
                    return cutsceneDict[name];
                }
                return null;
            }

            public void Remove(string name)
            {
                if (cutsceneDict.ContainsKey(name))
                {
                    cutsceneDict.Remove(name);
                }
            }

            public LuaCutscene GetCurrent()
            {
                foreach (var item in cutsceneDict)
                {
                    // Returns the first playing entry in dictionary enumeration order, which is
                    // not defined when several cutscenes are playing.
                    if (item.Value.PlayState == PlotCutscene.PlayStateType.Play)
                    {
                        return item.Value;
                    }
                }
                return null;
            }

            public LuaCutscene GetCutscene(string name)
            {
                if (cutsceneDict.ContainsKey(name))
                {
                    LuaCutscene cutscene = cutsceneDict[name];
                    // Unity's overloaded == treats destroyed objects as null, so this catches
                    // cutscenes removed by DestroyFunction, and short-circuiting avoids reading
                    // gameObject on them. The stale entry is dropped and a fresh object is created
                    // under the same key.
                    if (cutscene != null && cutscene.gameObject != null)
                    {
                        return cutsceneDict[name];
                    }
                    else
                    {
                        cutsceneDict.Remove(name);
                        Add(name);
                    }
                }
                else
                {
                    Add(name);
                }
                return cutsceneDict[name];
            }

            public LuaCutscene AddCutscene(string name)
            {
                if (!cutsceneDict.ContainsKey(name))
                {
                    // Unlike GetCutscene, an existing entry is returned even if its object has
                    // been destroyed.
                    Add(name);
                }
                return cutsceneDict[name];
            }
        }
    }
}
