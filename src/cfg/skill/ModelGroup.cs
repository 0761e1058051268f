/*
 * Holds a list of model name strings, read as an int count followed by that many strings. A count
 * of zero or less leaves the list empty.
 */
namespace cfg.skill {
using Bright.Serialization;
using System.Collections.Generic;


public sealed class ModelGroup :  CfgObject 
{
    public const int TYPEID = 875337981;

    public readonly  System.Collections.Generic.List<string> modelnames = new System.Collections.Generic.List<string>();

    public ModelGroup(DataStream fs)
    {
        {int n = fs.GetInt(); for(var i = 0 ; i < n ; i++) { string _e;  _e = fs.GetString(); modelnames.Add(_e); }    }
    }

    public override int GetTypeId() => TYPEID;
}

}
