/*
 * Reads one button as a name string and two floats, posx then posy; QTEButtonGroup keeps these in
 * a list.
 */
namespace cfg.plot
{

public sealed class QTEButton : CfgObject
{
    public const int TYPEID = -348249519;
    public readonly string name; 
    public readonly float posx; 
    public readonly float posy; 
    
    public QTEButton(DataStream fs)
    {
        this.name = fs.GetString();
        this.posx = fs.GetFloat();
        this.posy = fs.GetFloat();
    }
    
    public override int GetTypeId()
    {
        return TYPEID;
    }
}

}
