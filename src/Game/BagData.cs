/*
 * Inventory enums: item type codes, bag slots, per-bag capacities, book-leaf equip state, a
 * no-trade status and bind filters for item operations, all with numeric values fixed either
 * explicitly or by declared order.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Game
{
    public enum EItemType
    {
        WM_ITEM_TYPE_INVALID	=0,		//无效类型
	    WM_ITEM_TYPE_EQUIP	    =1,		//装备
	    WM_ITEM_TYPE_GEM		=2,		//宝石（已经没有）
	    WM_ITEM_TYPE_OTHER	    =3,		//其他
	    WM_ITEM_TYPE_RESTORE	=4,		//恢复性物品
	    WM_ITEM_TYPE_TASK		=5,		//任务卷轴
	    WM_ITEM_TYPE_PET		=6,		//宠物（物品没有）
	    WM_ITEM_TYPE_MATERIAL	=7,		//材料
	    WM_ITEM_TYPE_FABAO		=8,		//法宝
	    WM_ITEM_TYPE_BOOK		=9,		//仙术
	    WM_ITEM_TYPE_BOOKLEAF	=10,	//竹简
	    WM_ITEM_TYPE_JEWELRY	=10,	//首饰
	    /// <summary>
	    /// Takes 11, one past the value 10 just before it.
	    /// </summary>
	    WM_ITEM_TYPE_MAX,               //物品类型上限

	    /// <summary>
	    /// Capacity limits kept in the type enum; both are 200, well above any type code.
	    /// </summary>
	    WM_ITEM_MAX_ITEM_SIZE	=200,	//最大物品携带上限	

        WM_ITEM_MAX_ITEM_COUNT = 200,
    }

    public enum EBagType
    {
        WM_BAGTYPE_PACK = 0,
        WM_BAGTYPE_EQUIP,
        WM_BAGTYPE_FABAO,
        WM_BAGTYPE_BOOK,
        WM_BAGTYPE_BOOKLEAF,
        WM_BAGTYPE_JEWELRY,
        /// <summary>
        /// Equals 6, the number of bag kinds before it, so it can size a per-bag array.
        /// </summary>
        WM_BAGTYPE_MAX,                 //背包栏位上限
    }

    public enum EBagItemMaxCount
        {
            WM_PACK_ITEM_MAXCOUNT = 50,
            WM_EQUIP_ITEM_MAXCOUNT = 50,
            /// <summary>
            /// 50 + 50 + 120 gives 220.
            /// </summary>
            WM_ITEM_MAXCOUNT = WM_PACK_ITEM_MAXCOUNT+WM_EQUIP_ITEM_MAXCOUNT + 120,
        }

    /// <summary>
    /// 竹简状态
    /// </summary>
    public enum EBookLeafStatus
    {
        /// <summary>
        /// Leading zeros are plain decimal in C#, so these are simply 0 and 1.
        /// </summary>
        WM_BOOKLEAF_STATE_UNEQUIPED     =00,    //未装备
        WM_BOOKLEAF_STATE_EQUIPED       =01,    //已装备
    }

    //////////////////////////////////////////////////////////////////////
    public enum EItemStatus
    {
        WM_ITEM_STATE_CANTDEAL =1,  //不可交易
    }

    public enum EItemOperType
    {
        WM_ITEM_OPER_ALL = 0,   //所有类型的物品
	    WM_ITEM_OPER_BIND  = 1,   //绑定类型的物品
	    WM_ITEM_OPER_NO_BIND = 2,     //未绑定类型的物品
    }
}
