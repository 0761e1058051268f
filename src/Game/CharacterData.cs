/*
 * Character facing, with left as 0 and right as 1, and internal armor part slots valued 0 to 5.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Game
{
    public enum ECharacterDir
    {
        WM_CHARACTERDIR_LEFT            = 0,
        WM_CHARACTERDIR_RIGHT           = 1
    }

    internal enum ArmorPartType
    {
        eArmorHelmet = 0, //护甲部件-头盔
        eArmorShouldeArmor = 1, //护甲部件-护甲
        eArmorCuisse = 2,	//护甲部件-护腿
        eArmorBelt = 3,	//护甲部件-腰带
        eArmorTasset = 4,	//护甲部件-裙子 	
        eArmorShoes = 5,	//护甲部件-鞋
        /// <summary>
        /// Equals 6, the number of armor slots before it.
        /// </summary>
        eArmorMax = 6,
    }
}
