/*
 * Loads a single list of strings: an int count from the stream, then that many strings in order. A
 * count of zero or less yields an empty list.
 */
namespace cfg.role {
using Bright.Serialization;
using System.Collections.Generic;



public sealed class SenseWord :  CfgObject 
{
    public const int TYPEID = -2079165686;

    public readonly  System.Collections.Generic.List<string> words = new System.Collections.Generic.List<string>();

    public SenseWord(DataStream fs)
    {
        {int n = fs.GetInt(); for(var i = 0 ; i < n ; i++) { string _e;  _e = fs.GetString(); words.Add(_e); }    }
    }

    public override int GetTypeId() => TYPEID;
}

}
