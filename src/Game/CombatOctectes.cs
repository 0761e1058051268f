/*
 * Enums for combat attribute ids and camera shake styles.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Game
{
    //属性
    public enum EAttrType
    {
        WM_ATTR_TYPE_ATTACK			=0,	//攻击
        WM_ATTR_TYPE_DEFENSE		=1,	//防御
        WM_ATTR_TYPE_HP				=2,	//气血
        WM_ATTR_TYPE_CRITICAL		=3,	//暴击
        WM_ATTR_TYPE_CRITICAL_RESIST	=4,	//抗暴
        WM_ATTR_TYPE_BLOCK			=5,	//格挡
        WM_ATTR_TYPE_BREAK_ARMOR	=6,	//破甲
        WM_ATTR_TYPE_MAXHP			=7,	//最大气血
        WM_ATTR_TYPE_FIGHTPOWER		=8,	//战力
        /// <summary>
        /// Takes 9, the count of attributes before it, so it can size per-attribute arrays.
        /// </summary>
        WM_ATTR_TYPE_MAX				//属性个数
    }

    public enum CameraShakeType
    {
        /// <summary>
        /// NoShake is 0, so a default value means no shake.
        /// </summary>
        NoShake,
        Normal,
        Horizontal,
        Vertical,

    }

}
