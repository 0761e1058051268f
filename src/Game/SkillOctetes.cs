/*
 * Auction currency versus item types, and dress add or remove operations, each valued 0 and 1.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Game
{
    public enum EAuctionType
    {
        EAUCTIONTYPE_MONEY		=0, //代币
        EAUCTIONTYPE_ITEM = 1, //物品
    };

    public enum DressChangeType
    {
        DRESSADD = 0, //穿上衣服
        DRESSDELETE = 1, //脱下衣服
    }
}
