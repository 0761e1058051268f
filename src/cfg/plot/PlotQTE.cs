/*
 * Reads an index string and a count of QTEButtonGroup records. Each group reads its own buttons
 * and success info before the next group starts.
 */
namespace cfg.plot
{

public sealed class PlotQTE : CfgObject
{
    public const int TYPEID = -21977314;
    public readonly string index; 
    public readonly System.Collections.Generic.List<QTEButtonGroup> buttongroups = new System.Collections.Generic.List<QTEButtonGroup>(); 
    
    public PlotQTE(DataStream fs)
    {
        this.index = fs.GetString();
        {int n = fs.GetInt();
        for (var i = 0 ; i < n ; i++) { QTEButtonGroup _e;
            _e = new QTEButtonGroup(fs);
            buttongroups.Add(_e);}}
    }
    
    public override int GetTypeId()
    {
        return TYPEID;
    }
}

}
