using System;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Game
{
    public enum EMailCount
    {
        /// <summary>
        /// Single-member enum holding the mail limit of 10.
        /// </summary>
        EMAIL_MAX_NUM = 10,
    }

    /// <summary>
    /// 邮箱类型
    /// </summary>
    public enum EMailType
    {
        /// <summary>
        /// Codes run 0 to 9 with no gaps. Append new mail types after 9.
        /// </summary>
        EMAIL_PLAYER = 0,			//玩家邮件	
        EMAIL_SYSTEM = 1,           //系统邮件
        EMAIL_DELRELATION = 2,		//删除好友的邮件
        EMAIL_CHANGDCL = 3,			//修改宣言的邮件
        EMAIL_CHANGMOOD = 4,			//修改心情的邮件
        EMAIL_CHANGTEAG = 5,			//修改队名的邮件
        EMAIL_CHANGLEVEL = 6,		//等级提高的邮件	
        EMAIL_JOINGUILD = 7,			//加入帮派的邮件
		EMAIL_LEAVEGUILD = 8,		//离开帮派的邮件
        EMAIL_CHANGEGUILDPOST = 9,	//帮派职位变换的邮件
    }

    /// <summary>
    /// 邮件状态
    /// </summary>
    public enum EMailState
    {
        /// <summary>
        /// Numbering starts at 1, so no member names the value 0.
        /// </summary>
        EMAIL_READ = 1,				//已经阅读
        EMAIL_ACCESSORY =2,			//是否有附件
    }
}
