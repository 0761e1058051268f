/*
 * Names a list of actions of mixed subtypes. Each entry is read as a type name string, then
 * fs.GetObject is called with that name and the result is cast to Action. If the returned object
 * is any other type, the cast throws InvalidCastException.
 */
namespace cfg.skill {
using System;
using Bright.Serialization;
using System.Collections.Generic;


/// <summary>
/// 效果
/// </summary>
public sealed class Effect :  CfgObject 
{
    public const int TYPEID = 65528120;

    public readonly  int id;

    public readonly  string name;

    public readonly  System.Collections.Generic.List<Action> actions = new System.Collections.Generic.List<Action>();

    public Effect(DataStream fs)
    {
        id = fs.GetInt();
        name = fs.GetString();
        {int n = fs.GetInt(); for(var i = 0 ; i < n ; i++) { Action _e;  _e = (cfg.skill.Action)fs.GetObject(fs.GetString()); actions.Add(_e); }    }
    }

    public override int GetTypeId() => TYPEID;
}

}
