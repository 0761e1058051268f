/*
 * Forwards link connect, abort and disconnect events to the Lua functions given at construction.
 * Any of them may be null, and that event is then ignored; disconnect passes its error code to
 * Lua.
 */
using LuaInterface;
using Fenmebex;

public sealed class LuaLinkCallback : ICallback
{
    private readonly LuaFunction _onConnect;
    private readonly LuaFunction _onAbort;
    private readonly LuaFunction _onDisconnect;

    public LuaLinkCallback(LuaFunction onConnect, LuaFunction onAbort, LuaFunction onDisconnect)
    {
        _onConnect = onConnect;
        _onAbort = onAbort;
        _onDisconnect = onDisconnect;
    }

    public void OnConnected()
    {
        if (_onConnect != null)
        {
            _onConnect.Call();
        }
    }

    public void OnAbort()
    {
        if (_onAbort != null)
        {
            _onAbort.Call();
        }
    }

    public void OnDisconnect(int error)
    {
        if (_onDisconnect != null)
        {
            _onDisconnect.Call(error);
        }
    }
}
