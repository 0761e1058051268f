/*
 * Reads a count and that many strings into names, in stream order. A count of zero gives an empty
 * list, and duplicates are kept.
 */
namespace cfg.role
{

public sealed class Names : CfgObject
{
    public const int TYPEID = 1371003770;
    public readonly System.Collections.Generic.List<string> names = new System.Collections.Generic.List<string>(); 
    
    public Names(DataStream fs)
    {
        {int n = fs.GetInt();
        for (var i = 0 ; i < n ; i++) { string _e;
            _e = fs.GetString();
            names.Add(_e);}}
    }
    
    public override int GetTypeId()
    {
        return TYPEID;
    }
}

}
