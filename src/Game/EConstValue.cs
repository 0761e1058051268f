/*
 * Client platform codes, a version constant, a team-name length limit and a free-or-paid world
 * flag.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Game
{
    public enum EClientOS
    {
        /// <summary>
        /// Every code is explicit, 0 to 7, so reordering members keeps values fixed.
        /// </summary>
        EOSTYPE_NONE                = 0,
        EOSTYPE_IOSCYDIA            = 1,
        EOSTYPE_ANDROID             = 2,
        EOSTYPE_IOS                 = 3,
        EOSTYPE_WIN                 = 4,
        EOSTYPE_IOSCYDIAHD          = 5,
        EOSTYPE_ANDROIDHD           = 6,
        EOSTYPE_IOSHD               = 7
    }


    /// <summary>
    /// Holds a single version number as an enum constant that casts to int.
    /// </summary>
    public enum EGameVersion
    {
        //当前版本号
        WM_VERSION_CLIENT_SERVER = 20140409
    };

    //数据类型
    public enum EConst
    {
        WM_TEAM_MAX_LEN	= 30 ,                       //队伍名长度
    }

    //时效时间
    public enum ECountType
    {
        ECOUNTTYPEE_FREEWORLD	= 0 , //免费
        ECOUNTTYPEE_PRICEWORLD	= 1 ,
    }   
}
