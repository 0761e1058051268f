/*
 * Maps string keys to ModelGroup name lists. An int count is read, then that many pairs of a key
 * string and a ModelGroup. Indexer assignment means a repeated key keeps only its last group, so
 * the map can end up with fewer entries than the count.
 */
namespace cfg.skill {
using Bright.Serialization;
using System.Collections.Generic;


public sealed class CustomModelType :  CfgObject 
{
    public const int TYPEID = -786519605;

    /// <summary>
    /// 模型分类型
    /// </summary>
    public readonly  System.Collections.Generic.Dictionary<string, ModelGroup> modeltypes = new System.Collections.Generic.Dictionary<string, ModelGroup>();

    public CustomModelType(DataStream fs)
    {
        {int n = fs.GetInt(); for(var i = 0 ; i < n ; i++) { string _k; ModelGroup _v;  _k = fs.GetString(); _v = new ModelGroup(fs); modeltypes[_k] = _v; }    }
    }

    public override int GetTypeId() => TYPEID;
}

}
