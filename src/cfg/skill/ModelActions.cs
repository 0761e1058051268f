/*
 * Collects a model's actions: the model name and base model name, then two string-keyed maps.
 * Plain ModelAction entries come first and SkillAction entries second.
 */
namespace cfg.skill {
using Bright.Serialization;
using System.Collections.Generic;


/// <summary>
/// 模型actions
/// </summary>
public sealed class ModelActions :  CfgObject 
{
    public const int TYPEID = -2069019653;

    /// <summary>
    /// 模型名
    /// </summary>
    public readonly  string modelname;

    /// <summary>
    /// 模型继承名
    /// </summary>
    public readonly  string basemodelname;

    /// <summary>
    /// 基础动作
    /// </summary>
    public readonly  System.Collections.Generic.Dictionary<string, ModelAction> actions = new System.Collections.Generic.Dictionary<string, ModelAction>();

    /// <summary>
    /// 技能动作
    /// </summary>
    public readonly  System.Collections.Generic.Dictionary<string, SkillAction> skillactions = new System.Collections.Generic.Dictionary<string, SkillAction>();

    /// <summary>
    /// Both maps use indexer assignment, so a repeated key keeps the last record without an error.
    /// The order of reads matters: the whole ModelAction map is read before the SkillAction count.
    /// SkillAction records are also longer, because they add fields after the base layout.
    /// </summary>
    public ModelActions(DataStream fs)
    {
        modelname = fs.GetString();
        basemodelname = fs.GetString();
        {int n = fs.GetInt(); for(var i = 0 ; i < n ; i++) { string _k; ModelAction _v;  _k = fs.GetString(); _v = new ModelAction(fs); actions[_k] = _v; }    }
        {int n = fs.GetInt(); for(var i = 0 ; i < n ; i++) { string _k; SkillAction _v;  _k = fs.GetString(); _v = new SkillAction(fs); skillactions[_k] = _v; }    }
    }

    public override int GetTypeId() => TYPEID;
}

}
