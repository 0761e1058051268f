/*
 * Base for timed action records. Its constructor reads timeline first, so in every subclass that
 * value comes before the subclass's own fields.
 */
namespace cfg.skill {
using System;
using Bright.Serialization;



/// <summary>
/// 动作或效果表现基类
/// </summary>
public abstract class Action :  CfgObject 
{
    /// <summary>
    /// 动作播放时间线，下同
    /// </summary>
    public readonly  float timeline;

    public Action(DataStream fs)
    {
        timeline = fs.GetFloat();
    }

}

}
