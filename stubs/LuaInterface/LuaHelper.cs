// Stand-in for the ulua runtime's LuaHelper and Types: C# types looked up by name for scripts.
using System;
using System.Reflection;

namespace LuaInterface
{
    public static class LuaHelper
    {
        /// <summary>The type of that full name in any loaded assembly, or null.</summary>
        public static Type GetType(string className)
        {
            Type t = Type.GetType(className);
            if (t != null) return t;
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
                if ((t = a.GetType(className)) != null) return t;
            return null;
        }
    }

    public static class Types
    {
        /// <summary>The named type if it has a member of that name (any type of the name when methodName is empty).</summary>
        public static Type GetType(string className, string methodName)
        {
            Type t = LuaHelper.GetType(className);
            if (t == null || string.IsNullOrEmpty(methodName)) return t;
            return t.GetMember(methodName).Length > 0 ? t : null;
        }
    }
}
