/*
 * Contract for wrapper types that perform registration through one parameterless Register call.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

public interface ILuaWrap
{
    void Register();
}
