/*
 * Lets a Unity component hand its lifecycle to a Lua module named by ScriptFile. Awake loads the
 * module through require, caches its Awake, Start, Update, LateUpdate and FixedUpdate functions,
 * and calls Awake with the game object. The other lifecycle methods call their cached function
 * only when the module defines it. Call invokes any other module function by name.
 */
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

namespace Game.lua
{
    public class LuaMonoBehaviour : MonoBehaviour
    {
        public string ScriptFile;

        private LuaTable _module;
        private LuaFunction _awake;
        private LuaFunction _start;
        private LuaFunction _update;
        private LuaFunction _lateUpdate;
        private LuaFunction _fixedUpdate;
        private readonly Dictionary<string, LuaFunction> _cacheFunctions = new Dictionary<string, LuaFunction>();

        /// <summary>
        /// If require yields a value that is not a table, the cast throws; a nil result leaves
        /// _module null, so every hook stays null and all callbacks do nothing.
        /// </summary>
        protected void Awake()
        {
            _module = (LuaTable)LuaScriptMgr.Instance.DoString(string.Format("return require '{0}'", ScriptFile))[0];
            if (_module != null)
            {
                _awake = _module["Awake"] as LuaFunction;
                _start = _module["Start"] as LuaFunction;
                _update = _module["Update"] as LuaFunction;
                _lateUpdate = _module["LateUpdate"] as LuaFunction;
                _fixedUpdate = _module["FixedUpdate"] as LuaFunction;
                if (_awake != null)
                {
                    _awake.Call(gameObject);
                }
            }
        }

        protected void Start()
        {
            if (_start != null)
            {
                _start.Call();
            }
        }

        protected void Update()
        {
            if (_update != null)
            {
                _update.Call();
            }
        }

        protected void LateUpdate()
        {
            if (_lateUpdate != null)
            {
                _lateUpdate.Call();
            }
        }

        protected void FixedUpdate()
        {
            if (_fixedUpdate != null)
            {
                _fixedUpdate.Call();
            }
        }

        /// <summary>
        /// Looks in _cacheFunctions first and then in the module table; if the module or the
        /// function is missing, nothing is called.
        /// </summary>
        protected void Call(string methodName, params object[] args)
        {
            if (_module != null)
            {
                LuaFunction function = _cacheFunctions.Get(methodName) ?? _module[methodName] as LuaFunction;
                if (function != null)
                {
                    function.Call(args);
                }
            }
        }
    }
}
