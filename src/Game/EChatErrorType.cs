/*
 * Result codes for chat and achievement reward requests, both with success as 0.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Game
{
    public enum EChatErrorType
    {
	    ECHATERRORTYPE_SUCCESS			=0,
	    /// <summary>
	    /// Implicit values continue from 0, giving 1, 2 and 3.
	    /// </summary>
	    ECHATERRORTYPE_HEI,
	    ECHATERRORTYPE_NOTFINDPLAYER,
	    ECHATERRORTYPE_OTHER,
    };

      public enum EAchieveErrorType
    {
	    EACHIEVEERRORTYPE_SUCCESS			=0,		//领取物品成功
	    EACHIEVEERRORTYPE_FULL				=1,		//背包已满
	    EACHIEVEERRORTYPE_ALDERGET			=2,		//物品已领取
	    EACHIEVEERRORTYPE_CANNOTGET			=3,		//物品不能领取
	    EACHIEVEERRORTYPE_OTHERERROR		=4,		//其他错误
    };
}
