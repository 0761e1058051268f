using UnityEngine;
using System;
using ICSharpCode.SharpZipLib.Zip;
using System.Runtime.CompilerServices;

namespace LuaInterface
{
    /// <summary>
    /// A delegate that reads the value at stackPos on the Lua stack of luaState and converts it to
    /// a managed object.
    /// </summary>
    internal delegate object ExtractValue(IntPtr luaState, int stackPos);

    /// <summary>
    /// One entry describes a single parameter: its position and the extractor used to convert it.
    /// </summary>
    internal struct MethodArgs
    {
        public int index;
        public ExtractValue extractValue;
        /// <summary>
        /// if this parameter is params array
        /// </summary>
        public bool isParamsArray;
        /// <summary>
        /// if isParamsArray = true, this variable is params element type.
        /// </summary>
        public Type paramsArrayType;
    }
};
