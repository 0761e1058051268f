/*
 * Sound action record. After Action's timeline it reads a probability float, then an int count and
 * that many path strings.
 */
namespace cfg.skill {
using System;
using Bright.Serialization;
using System.Collections.Generic;


/// <summary>
/// 音效(表现)
/// </summary>
public sealed class SoundEffect :  Action 
{
    public const int TYPEID = -1561350087;

    /// <summary>
    /// 音效出现的概率
    /// </summary>
    public readonly  float probability;

    /// <summary>
    /// 音效路径集合
    /// </summary>
    public readonly  System.Collections.Generic.List<string> pathlist = new System.Collections.Generic.List<string>();

    public SoundEffect(DataStream fs) : base(fs) 
    {
        // Stored as read with no range check, so a value outside 0 to 1 is kept unchanged.
        probability = fs.GetFloat();
        {int n = fs.GetInt(); for(var i = 0 ; i < n ; i++) { string _e;  _e = fs.GetString(); pathlist.Add(_e); }    }
    }

    public override int GetTypeId() => TYPEID;
}

}
