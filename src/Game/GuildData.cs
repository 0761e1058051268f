using System;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Game
{
    //帮派属性
    public enum EGuildAttrType
    {
        /// <summary>
        /// Each attribute is a DWORD, so values are unsigned 32-bit.
        /// </summary>
        EGUILDATTR_ID					= 0,	   //帮派ID							[DWORD读、写]
        EGUILDATTR_COSTMONEYNUM			= 1,	   //成员所贡献的游戏币数量			[DWORD读、写]
        EGUILDATTR_COSTGOLDNUM			= 2,	   //成员所贡献的元宝数量				[DWORD读、写]
        EGUILDATTR_LEAVETIME			= 3,	   //请假结束时间(0表示帮派成员为在线)	[DWORD读、写]
        EGUILDATTR_MEDAL				= 4,	   //帮派成员荣誉						[DWORD读、写]
        EGUILDATTR_POST					= 5,	   //帮派成员的职位					[DWORD读、写]
    }

    //帮派职务
    public enum EGuildPostType
    {
        /// <summary>
        /// Rank does not follow the numbers: the chairman is 1 and an ordinary member is 0.
        /// </summary>
        EGUILDPOST_NORMAL	= 0, //成员
        EGUILDPOST_CHAIRMAN	= 1, //帮主
        EGUILDPOST_VICECHAIRMAN	= 2, //副帮主
        EGUILDPOST_ELDER = 3, //堂主
        EGUILDPOST_NEWELDER	= 4, //堂主预选
        EGUILDPOST_ELITE	= 5, //精英
    }

    //帮派最大节点数量
    public enum EMaxRankListNodeNum
    {
        /// <summary>
        /// Single-member enum used as the constant 50.
        /// </summary>
        MAXRANKLISTNODENUM = 50,
    }

    //帮派事件类型
    public enum EGuildRecordType
    {
        /// <summary>
        /// Codes run 0 to 9 with no gaps. Keep them in step with the record data.
        /// </summary>
        EGUILDRECORD_CREATE				= 0,			                //创建帮派，没有附加数据
        EGUILDRECORD_JOIN				= 1,			                //加入帮派
        EGUILDRECORD_LEAVE				= 2,			                //离开帮派
        EGUILDRECORD_APPOINT			= 3,			                //指定职位
        EGUILDRECORD_CHANGECHAIRMAN		= 4,			                //让位
        EGUILDRECORD_DONATE				= 5,			                //上供
        EGUILDRECORD_BONFIRE			= 6,			                //篝火
        EGUILDRECORD_NOTICE				= 7,			                //发布公告
        EGUILDRECORD_GUILDLEVELUP		= 8,			                //帮派进阶
        EGUILDRECORD_BUILDLEVELUP		= 9,			                //建筑进阶
        
    };

    public enum EGuildActivityType
    {
        EGUILDACTIVITY_BONFIRE		=0       //篝火晚会
    }

    public enum EGetApplyNumType
    {
        /// <summary>
        /// ENORMAL is 0, so an unset request type means the normal form.
        /// </summary>
        ENORMAL			= 0,				//普通
        EBRIEF			= 1,				//简明
    }
}
