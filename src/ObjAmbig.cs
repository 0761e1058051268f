/*
 * None 0, U3dObj 1, NetObj 2 and All 3, which equals U3dObj | NetObj as bits.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

public enum ObjAmbig
{
    None = 0,
    U3dObj = 1,
    NetObj = 2,
    All = 3,
}
