/*
 * Reads a key string and then a count-prefixed list of strings into calls. The strings are kept in
 * stream order with duplicates allowed, and a zero count gives no calls.
 */
namespace cfg.plot
{

public sealed class PlotCall : CfgObject
{
    public const int TYPEID = -681699998;
    public readonly string key; 
    public readonly System.Collections.Generic.List<string> calls = new System.Collections.Generic.List<string>(); 
    
    public PlotCall(DataStream fs)
    {
        this.key = fs.GetString();
        {int n = fs.GetInt();
        for (var i = 0 ; i < n ; i++) { string _e;
            _e = fs.GetString();
            calls.Add(_e);}}
    }
    
    public override int GetTypeId()
    {
        return TYPEID;
    }
}

}
