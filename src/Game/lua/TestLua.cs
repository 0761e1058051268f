/*
 * On Start, initializes the shared Lua manager and then starts it.
 */
using UnityEngine;

namespace Game.lua
{
    public class TestLua : MonoBehaviour
    {

        // Use this for initialization
        void Start()
        {
            LuaMgr.Instance.Init();
            LuaMgr.Instance.Start();
        }
    }
}
