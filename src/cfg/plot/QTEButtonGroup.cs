/*
 * Reads a count of QTEButton records, then one QTESuccessInfo. The success info comes after the
 * whole list, so the list count decides where it starts.
 */
namespace cfg.plot
{

public sealed class QTEButtonGroup : CfgObject
{
    public const int TYPEID = -23220562;
    public readonly System.Collections.Generic.List<QTEButton> buttons = new System.Collections.Generic.List<QTEButton>(); 
    public readonly QTESuccessInfo successinfo; 
    
    public QTEButtonGroup(DataStream fs)
    {
        {int n = fs.GetInt();
        for (var i = 0 ; i < n ; i++) { QTEButton _e;
            _e = new QTEButton(fs);
            buttons.Add(_e);}}
        this.successinfo = new QTESuccessInfo(fs);
    }
    
    public override int GetTypeId()
    {
        return TYPEID;
    }
}

}
