// Stand-in for the ulua runtime's MonoPInvokeCallbackAttribute: marks methods that native Lua calls (a marker only on .NET).
using System;

namespace LuaInterface
{
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type type) { }
    }
}
