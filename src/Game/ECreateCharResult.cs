/*
 * Character creation result with explicit codes: 0 for success and 1 for failure.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Game
{
    public enum ECreateCharResult
    {
        ECREATECHAR_SUCCESS = 0,//创建角色成功
        ECREATECHAR_FAILED  = 1,//创建角色失败
    };
}
