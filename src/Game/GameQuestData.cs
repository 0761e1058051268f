/*
 * Quest status codes: results for fetching the next quest, the current quest's state at an NPC,
 * country-quest progress stages and quest acceptance results.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Game
{
    /// <summary>
    /// 领取下个任务
    /// </summary>
    public enum EGetNextTaskStatus
    {
        // 成功
        EGETNEXTTASKSTATUS_SUCCESS,
        // 背包已满
        EGETNEXTTASKSTATUS_BAG_FULL,
        // 任务已经领取
        EGETNEXTTASKSTATUS_ALDER_GET,
        // 任务能完成，不需要领取下个任务
        EGETNEXTTASKSTATUS_CAN_NOT_FINISH,
        // 其他错误，任务不存在，领取失败，等
        EGETNEXTTASKSTATUS_OTHERERROR,
    };

    /// <summary>
    /// Values are explicit, so the codes 0 to 3 hold even if members are moved.
    /// </summary>
    public enum ECurTaskStatus
    {
        TASKMSGSTATUS_CANNOTFINSH = 0, //当前任务还不能完成
        TASKMSGSTATUS_CANFINSH = 1, //当前任务还可以完成
        TASKMSGSTATUS_CANACCEPT = 2, //可以申请新的任务
        TASKMSGSTATUS_NOSAY = 3, //NPC没有多余的话可以说了
    };

    /// <summary>
    /// Explicit values 0 to 4; REFRESH at 3 sits between the two done states and the reward marker.
    /// </summary>
    public enum ECountryTask
    {
        WM_COUNTRYTASK_DOING = 0, //任务正在进行中
        WM_COUNTRYTASK_DONED = 1, //任务已完成--通知服务器后变更
        WM_COUNTRYTASK_DONED_NOTICED = 2, //任务已完成--通知服务器，客户端收到了
        WM_COUNTRYTASK_REFRESH = 3, //任务进程更新，客户端届时可不做处理
        WM_COUNTRYTASK_DONED_AWARDED = 4, //发奖励，或其他一些同步动作的标记
    }

    public enum EAcceptTaskStatus
    {
        /// <summary>
        /// Only SUCCESS is explicit; the rest take 1 to 4 in declared order.
        /// </summary>
        EACCEPTTASKSTATUS_SUCCESS = 0,		//成功
        EACCEPTTASKSTATUS_SUCCESSCANFINISH,		//成功，但任务已经满足条件，可以完成
        EACCEPTTASKSTATUS_NOT_THIS_TASK,		//谁的任务啊？谁送给你的？忘了…记错人或者没有这个任务
        EACCEPTTASKSTATUS_ALDER_ACCEPT,		//你已经领取过了
        EACCEPTTASKSTATUS_OTHERERROR,		//其他未知错误
    }
}
