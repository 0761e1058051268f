/*
 * Holds the form state used to create a new skill: an id, a search text, the chosen ActionHost and
 * an animation name. The constructor calls Clear, so a new instance starts with id 0, an empty
 * search text, no host and attack01.
 */
using System;
using SkillConfig;
using UnityEngine;

/// <summary>
/// 用于新建技能
/// </summary>
public class NewSkill
{
    public NewSkill()
    {

        Clear();
    }

    public int skillid;
    public string searchname;
    public ActionHost selectedHost;
    public AnimName animname;

    public void Clear()
    {
        skillid = 0;
        searchname = String.Empty;
        selectedHost = null;
        animname = AnimName.attack01;
    }

    // ReSharper disable InconsistentNaming
    public enum AnimName
    {
        /// <summary>
        /// Values run from 0 to 8 in declaration order.
        /// </summary>
        attack01 = 0,
        attack02 = 1,
        attack03 = 2,
        skill01 = 3,
        skill02 = 4,
        skill03 = 5,
        skill04 = 6,
        skill05 = 7,
        skill06 = 8,
    }
    // ReSharper restore InconsistentNaming
}
