/*
 * Logout reason codes; only the first is explicit, so the rest follow at 1 through 12 in declared
 * order.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Game
{
    public enum ELogoutType
    {
        WM_LOGOUT_NORMAL = 0,
        WM_LOGOUT_ACCOUNT_ONLINE,
        WM_LOGOUT_ROLE_ONLINE, /* 由于重复登录而退出 */
        WM_LOGOUT_GET_ROLE_LIST_FAILED, /* 获取角色列表失败而退出 */
        WM_LOGOUT_CREATE_ROLE_FAILED,   /* 创建角色列表失败而退出 */
        WM_LOGOUT_CLIENT_CLOSE_CONNECTION,  /* 远端关闭网络连接而退出 */    
        WM_LOGOUT_ROLE_INVALID,	/* 获取角色列表无效*/
        WM_LOGOUT_ACCOUNT_NOT_EXIST,	/* 帐号不存在*/
        WM_LOGOUT_ROLE_NOT_EXIST,	/* 角色不存在*/
        /// <summary>
        /// Inserting a member above this point shifts every later code, e.g. this one from 9 to 10.
        /// </summary>
        WM_LOGOUT_RELAY_TIMEOUT,      /* 网关连接超时*/
        WM_LOGOUT_ENTER_WORLD_TIMEOUT, /* 进入世界超时 */
        WM_LOGOUT_DB_SERVER_CLOSE_CONNECTION,  /* 远端关闭网关连接而退出 */
        WM_LOGOUT_GAME_SERVER_CLOSE_CONNECTION,  /* 远端关闭游戏连接而退出 */
    };
}
