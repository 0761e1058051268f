/*
 * Links the game loop to the Lua main script. Init starts the script manager. Start then runs
 * main, calls its init, sets up the network receive hook, and subscribes cached Lua functions to
 * the client's update, late-update, per-second and message events. Each handler passes its
 * arguments straight to the matching Lua function.
 */
using LuaInterface;

namespace Game.lua
{
    public class LuaMgr
    {
        public static readonly LuaMgr Instance = new LuaMgr();

        public void Init()
        {
            LuaScriptMgr.Instance.Start();
        }

        public void Start()
        {
            LuaTable main = LuaScriptMgr.Instance.DoFile("main")[0] as LuaTable;
            (main["init"] as LuaFunction).Call();

            // Runs after main's init, so the receive-function lookup sees any globals that script
            // has defined.
            LuaNetWork.Init();

            _update = main["Update"] as LuaFunction;
            _lateUpdate = main["LateUpdate"] as LuaFunction;
            _secondUpdate = main["SecondUpdate"] as LuaFunction;
            _onMessage = main["on_message"] as LuaFunction;
            _Log = main["log_info"] as LuaFunction;

            // Each call to Start adds another subscription to every client event.
            Client client = Client.Instance;
            client.Updater += Update;
            client.LateUpdater += LateUpdate;
            client.SecondUpdater += SecondUpdate;
            client.MsgHandler += OnMessage;
        }

        private LuaFunction _update;
        private LuaFunction _lateUpdate;
        private LuaFunction _secondUpdate;
        private LuaFunction _onMessage;
        private LuaFunction _Log;

        private void Update()
        {
            _update.Call();
        }

        private void LateUpdate()
        {
            _lateUpdate.Call();
        }

        private void SecondUpdate(int now)
        {
            _secondUpdate.Call(now);
        }

        private void OnMessage(string msg)
        {
            if(msg == "chatselectphoto")
            {
                Instance.Log("[LuaMgr:OnMessage] on message [chatselectphoto]!");
            }

            _onMessage.Call(msg);
        }

        public void Log(string log)
        {
            _Log.Call(log);
        }
    }
}
