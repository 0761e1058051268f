/*
 * Fabao display modes 0 to 2, with EFabaoShow_Max at 3 and EFabaoShow_Default set apart at 100.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Game
{
    public enum EFabaoShowType
    {
        EFabaoShow_Weapon = 0,         //法宝（变身武器显示）
        EFabaoShow_WeaponAttachment = 1,         //装备法宝
        EFabaoShow_Pet = 2,         //宠物（变身）
        EFabaoShow_Max = 3,

        EFabaoShow_Default = 100,  //显示最初武器
    };
}
