/*
 * Shared base for model and skill actions. It reads names, files, speed, a loop flag and an effect
 * id, then a list of mixed-subtype actions and a list of effects indexed by id. Subclasses read
 * their own fields only after all of this.
 */
namespace cfg.skill {
using System;
using Bright.Serialization;
using System.Collections.Generic;


/// <summary>
/// 模型Action基类
/// </summary>
public abstract class ModelActionBase :  CfgObject 
{
    /// <summary>
    /// 动作名
    /// </summary>
    public readonly  string actionname;

    /// <summary>
    /// 动作文件
    /// </summary>
    public readonly  string actionfile;

    public readonly  float actionspeed;

    public readonly  int loopplay;

    /// <summary>
    /// 前置动作过度文件
    /// </summary>
    public readonly  string foreactionfile;

    /// <summary>
    /// 后置动作过度文件
    /// </summary>
    public readonly  string succactionfile;

    public readonly  int effectid;

    /// <summary>
    /// Each entry is read as a type name string, which is passed to fs.GetObject, and the result is
    /// cast to Action.
    /// </summary>
    public readonly  System.Collections.Generic.List<Action> actions = new System.Collections.Generic.List<Action>();

    public readonly  System.Collections.Generic.List<Effect> effects = new System.Collections.Generic.List<Effect>();

    /// <summary>
    /// Filled at the same time as effects using Dictionary.Add. Two effects with the same id
    /// therefore throw ArgumentException, and the whole record fails to load.
    /// </summary>
    public readonly  System.Collections.Generic.Dictionary<int, Effect> effects_id = new System.Collections.Generic.Dictionary<int, Effect>();

    public ModelActionBase(DataStream fs)
    {
        actionname = fs.GetString();
        actionfile = fs.GetString();
        actionspeed = fs.GetFloat();
        loopplay = fs.GetInt();
        foreactionfile = fs.GetString();
        succactionfile = fs.GetString();
        effectid = fs.GetInt();
        {int n = fs.GetInt(); for(var i = 0 ; i < n ; i++) { Action _e;  _e = (cfg.skill.Action)fs.GetObject(fs.GetString()); actions.Add(_e); }    }
        {int n = fs.GetInt(); for(var i = 0 ; i < n ; i++) { Effect _e; _e = new Effect(fs); effects.Add(_e); effects_id.Add(_e.id, _e); }    }
    }

}

}
